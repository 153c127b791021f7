/*
 * Identical layout to variant 3, differing only in passing 3, 22, 4 to MessageData. An internally
 * built instance carries deviceId 0 and a null explanation.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTrafficJamModeDeactivate4 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevTrafficJamModeDeactivate4() :
            base(3, 22, 4)
        {
        }
        
        public DevTrafficJamModeDeactivate4(int deviceId, string explanation) :
            base(3, 22, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
