/*
 * Four-field payload matching variant 3 but tagged 3, 17, 4. Through the internal constructor,
 * deviceId is 0, explanation is null, value is 0m and controlType is default(ControlType).
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateTicketLoss4 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private ControlType controlType;
        private decimal value;

        internal DevActivateTicketLoss4() :
            base(3, 17, 4)
        {
        }
        
        public DevActivateTicketLoss4(int deviceId, string explanation, ControlType controlType, decimal value) :
            base(3, 17, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.controlType = controlType;
            this.value = value;
        }            
    }
}
