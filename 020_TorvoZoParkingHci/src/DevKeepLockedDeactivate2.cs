/*
 * Same shape as variant 1; only the triple differs, with both constructors passing 3, 6, 2 to
 * MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepLockedDeactivate2 : MessageData 
    {       
        private int deviceId;

        internal DevKeepLockedDeactivate2() :
            base(3, 6, 2)
        {
        }
        
        public DevKeepLockedDeactivate2(int deviceId) :
            base(3, 6, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
