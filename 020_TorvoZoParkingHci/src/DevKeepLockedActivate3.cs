/*
 * Adds an explanation string to the device id and hands 3, 5, 3 to MessageData. Both fields are
 * stored as passed, null explanation included.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepLockedActivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevKeepLockedActivate3() :
            base(3, 5, 3)
        {
        }
        
        public DevKeepLockedActivate3(int deviceId, string explanation) :
            base(3, 5, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
