/*
 * Three-field payload of device id, explanation and terminalType, in constructor order. Both
 * constructors pass 3, 19, 3 to MessageData, and the internal one leaves 0, null and 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevUnlockTerminal3 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private int terminalType;

        internal DevUnlockTerminal3() :
            base(3, 19, 3)
        {
        }
        
        public DevUnlockTerminal3(int deviceId, string explanation, int terminalType) :
            base(3, 19, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.terminalType = terminalType;
        }            
    }
}
