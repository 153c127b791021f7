/*
 * Payload of a boolean switch, a ControlType and a car park id, tagged 6, 0, 1. The arguments are
 * stored without validation, so a negative carParkId is kept as is.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class SendUserEventsAutomatically1 : MessageData 
    {       
        private bool sendAutomatically;
        private ControlType controlType;
        private int carParkId;

        /// <summary>
        /// Assigns no fields, so the result holds false, default(ControlType) and 0.
        /// </summary>
        internal SendUserEventsAutomatically1() :
            base(6, 0, 1)
        {
        }
        
        public SendUserEventsAutomatically1(bool sendAutomatically, ControlType controlType, int carParkId) :
            base(6, 0, 1)
        {
            this.sendAutomatically = sendAutomatically;
            this.controlType = controlType;
            this.carParkId = carParkId;
        }            
    }
}
