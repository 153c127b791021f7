/*
 * Payload with a device id and an explanation, passed to MessageData as 3, 1, 3. Both arguments
 * are stored as given, so null or empty text is kept.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepOpenActivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevKeepOpenActivate3() :
            base(3, 1, 3)
        {
        }
        
        public DevKeepOpenActivate3(int deviceId, string explanation) :
            base(3, 1, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
