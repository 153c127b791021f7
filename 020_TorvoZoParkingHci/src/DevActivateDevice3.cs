/*
 * Payload with a device id and a free-text explanation, built on MessageData with 3, 14, 3. The
 * internal constructor leaves deviceId 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateDevice3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevActivateDevice3() :
            base(3, 14, 3)
        {
        }
        
        public DevActivateDevice3(int deviceId, string explanation) :
            base(3, 14, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
