/*
 * Three-field payload of device id, explanation and terminalType, in that constructor order. Both
 * constructors pass 3, 18, 3 to MessageData, and the internal one leaves 0, null and 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevCashUpTerminal3 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private int terminalType;

        internal DevCashUpTerminal3() :
            base(3, 18, 3)
        {
        }
        
        public DevCashUpTerminal3(int deviceId, string explanation, int terminalType) :
            base(3, 18, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.terminalType = terminalType;
        }            
    }
}
