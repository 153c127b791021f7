/*
 * Single device-id payload like variant 1, tagged instead with 3, 5, 2 for MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepLockedActivate2 : MessageData 
    {       
        private int deviceId;

        internal DevKeepLockedActivate2() :
            base(3, 5, 2)
        {
        }
        
        public DevKeepLockedActivate2(int deviceId) :
            base(3, 5, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
