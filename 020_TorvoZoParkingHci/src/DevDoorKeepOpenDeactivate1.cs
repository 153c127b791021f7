/*
 * Carries one device id. MessageData gets 3, 9, 1 from both constructors, fixing the triple for
 * every instance.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorKeepOpenDeactivate1 : MessageData 
    {       
        private int deviceId;

        internal DevDoorKeepOpenDeactivate1() :
            base(3, 9, 1)
        {
        }
        
        public DevDoorKeepOpenDeactivate1(int deviceId) :
            base(3, 9, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
