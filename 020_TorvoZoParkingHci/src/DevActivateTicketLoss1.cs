/*
 * Payload with a device id, a ControlType and a decimal value, each copied as given by the public
 * constructor. Both constructors pass 3, 17, 1 to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateTicketLoss1 : MessageData 
    {       
        private int deviceId;
        private ControlType controlType;
        /// <summary>
        /// No range check is made, so a zero or negative value is stored unchanged.
        /// </summary>
        private decimal value;

        internal DevActivateTicketLoss1() :
            base(3, 17, 1)
        {
        }
        
        public DevActivateTicketLoss1(int deviceId, ControlType controlType, decimal value) :
            base(3, 17, 1)
        {
            this.deviceId = deviceId;
            this.controlType = controlType;
            this.value = value;
        }            
    }
}
