/*
 * Serializable single-id payload. Both constructors pass 3, 7, 1 to MessageData, and only the
 * public one sets deviceId.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorManualOpen1 : MessageData 
    {       
        private int deviceId;

        internal DevDoorManualOpen1() :
            base(3, 7, 1)
        {
        }
        
        public DevDoorManualOpen1(int deviceId) :
            base(3, 7, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
