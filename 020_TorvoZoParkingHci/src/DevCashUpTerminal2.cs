/*
 * Adds an integer terminalType beside the device id. Both are copied from the public constructor,
 * and 3, 18, 2 goes to MessageData either way.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevCashUpTerminal2 : MessageData 
    {       
        private int deviceId;
        private int terminalType;

        internal DevCashUpTerminal2() :
            base(3, 18, 2)
        {
        }
        
        public DevCashUpTerminal2(int deviceId, int terminalType) :
            base(3, 18, 2)
        {
            this.deviceId = deviceId;
            this.terminalType = terminalType;
        }            
    }
}
