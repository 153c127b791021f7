/*
 * Same fields and argument order as variant 3, tagged 3, 19, 4. The internal constructor leaves
 * terminalType 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevUnlockTerminal4 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private int terminalType;

        internal DevUnlockTerminal4() :
            base(3, 19, 4)
        {
        }
        
        public DevUnlockTerminal4(int deviceId, string explanation, int terminalType) :
            base(3, 19, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.terminalType = terminalType;
        }            
    }
}
