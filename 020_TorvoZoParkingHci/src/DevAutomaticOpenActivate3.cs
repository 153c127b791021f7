/*
 * Device id plus explanation text, with 3, 3, 3 passed to MessageData. The explanation is stored
 * as passed, so a null or empty string is kept.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevAutomaticOpenActivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevAutomaticOpenActivate3() :
            base(3, 3, 3)
        {
        }
        
        public DevAutomaticOpenActivate3(int deviceId, string explanation) :
            base(3, 3, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
