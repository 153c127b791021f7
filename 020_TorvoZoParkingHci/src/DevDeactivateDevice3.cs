/*
 * Payload with a device id and an explanation, tagged 3, 15, 3. The public constructor stores both
 * arguments as given, while the internal one assigns neither.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateDevice3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevDeactivateDevice3() :
            base(3, 15, 3)
        {
        }
        
        public DevDeactivateDevice3(int deviceId, string explanation) :
            base(3, 15, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
