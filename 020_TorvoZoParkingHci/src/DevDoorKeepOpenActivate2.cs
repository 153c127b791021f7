/*
 * One-field payload like variant 1, except that both constructors pass 3, 8, 2 to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorKeepOpenActivate2 : MessageData 
    {       
        private int deviceId;

        internal DevDoorKeepOpenActivate2() :
            base(3, 8, 2)
        {
        }
        
        public DevDoorKeepOpenActivate2(int deviceId) :
            base(3, 8, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
