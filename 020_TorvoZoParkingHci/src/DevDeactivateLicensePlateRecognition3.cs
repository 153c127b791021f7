/*
 * Adds an explanation string to the device id and passes 3, 13, 3 to MessageData. Both values are
 * stored unchanged, and the internal constructor leaves 0 and null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateLicensePlateRecognition3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevDeactivateLicensePlateRecognition3() :
            base(3, 13, 3)
        {
        }
        
        public DevDeactivateLicensePlateRecognition3(int deviceId, string explanation) :
            base(3, 13, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
