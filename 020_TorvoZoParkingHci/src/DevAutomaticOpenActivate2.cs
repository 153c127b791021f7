/*
 * Device-id payload shaped like variant 1, differing only in the 3, 3, 2 triple handed to
 * MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevAutomaticOpenActivate2 : MessageData 
    {       
        private int deviceId;

        internal DevAutomaticOpenActivate2() :
            base(3, 3, 2)
        {
        }
        
        public DevAutomaticOpenActivate2(int deviceId) :
            base(3, 3, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
