/*
 * Device-id payload built on MessageData with 3, 8, 1 from both constructors. The id is copied
 * without validation.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorKeepOpenActivate1 : MessageData 
    {       
        private int deviceId;

        internal DevDoorKeepOpenActivate1() :
            base(3, 8, 1)
        {
        }
        
        public DevDoorKeepOpenActivate1(int deviceId) :
            base(3, 8, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
