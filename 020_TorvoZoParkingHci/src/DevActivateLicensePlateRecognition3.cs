/*
 * Payload holding a device id plus an explanation string, tagged for MessageData with 3, 12, 3.
 * The internal parameterless constructor assigns nothing, leaving deviceId 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateLicensePlateRecognition3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevActivateLicensePlateRecognition3() :
            base(3, 12, 3)
        {
        }
        
        public DevActivateLicensePlateRecognition3(int deviceId, string explanation) :
            base(3, 12, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
