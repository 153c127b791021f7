/*
 * Same three fields as variant 1, tagged 3, 17, 2 for MessageData. The internal constructor leaves
 * value at 0m and controlType at default(ControlType).
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateTicketLoss2 : MessageData 
    {       
        private int deviceId;
        private ControlType controlType;
        private decimal value;

        internal DevActivateTicketLoss2() :
            base(3, 17, 2)
        {
        }
        
        public DevActivateTicketLoss2(int deviceId, ControlType controlType, decimal value) :
            base(3, 17, 2)
        {
            this.deviceId = deviceId;
            this.controlType = controlType;
            this.value = value;
        }            
    }
}
