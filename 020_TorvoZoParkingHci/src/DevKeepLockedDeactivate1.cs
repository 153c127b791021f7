/*
 * One-field payload with a device id. MessageData receives 3, 6, 1, and the internal constructor
 * leaves the id at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepLockedDeactivate1 : MessageData 
    {       
        private int deviceId;

        internal DevKeepLockedDeactivate1() :
            base(3, 6, 1)
        {
        }
        
        public DevKeepLockedDeactivate1(int deviceId) :
            base(3, 6, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
