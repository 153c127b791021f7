/*
 * Adds an explanation string ahead of the control type and value. The public constructor stores
 * all four arguments without validation, and both constructors pass 3, 17, 3 to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateTicketLoss3 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private ControlType controlType;
        private decimal value;

        internal DevActivateTicketLoss3() :
            base(3, 17, 3)
        {
        }
        
        public DevActivateTicketLoss3(int deviceId, string explanation, ControlType controlType, decimal value) :
            base(3, 17, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.controlType = controlType;
            this.value = value;
        }            
    }
}
