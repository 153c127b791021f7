/*
 * Device-id payload whose constructors both pass 3, 18, 1 to MessageData. The id is stored without
 * any check.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevCashUpTerminal1 : MessageData 
    {       
        private int deviceId;

        internal DevCashUpTerminal1() :
            base(3, 18, 1)
        {
        }
        
        public DevCashUpTerminal1(int deviceId) :
            base(3, 18, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
