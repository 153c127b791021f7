/*
 * Same fields and argument order as variant 3 but tagged 3, 18, 4. The explanation sits between
 * the two integer parameters, and the internal constructor leaves terminalType 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevCashUpTerminal4 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private int terminalType;

        internal DevCashUpTerminal4() :
            base(3, 18, 4)
        {
        }
        
        public DevCashUpTerminal4(int deviceId, string explanation, int terminalType) :
            base(3, 18, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.terminalType = terminalType;
        }            
    }
}
