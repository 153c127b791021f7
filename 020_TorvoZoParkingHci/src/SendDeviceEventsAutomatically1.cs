/*
 * Payload of a boolean switch, a ControlType and a car park id, all copied unchecked from the
 * public constructor. Both constructors pass 5, 0, 1 to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class SendDeviceEventsAutomatically1 : MessageData 
    {       
        /// <summary>
        /// With the internal constructor, this is false, controlType is default(ControlType) and
        /// carParkId is 0.
        /// </summary>
        private bool sendAutomatically;
        private ControlType controlType;
        private int carParkId;

        internal SendDeviceEventsAutomatically1() :
            base(5, 0, 1)
        {
        }
        
        /// <summary>
        /// The internal constructor assigns none of these fields, leaving false,
        /// default(ControlType) and 0.
        /// </summary>
        public SendDeviceEventsAutomatically1(bool sendAutomatically, ControlType controlType, int carParkId) :
            base(5, 0, 1)
        {
            this.sendAutomatically = sendAutomatically;
            this.controlType = controlType;
            this.carParkId = carParkId;
        }            
    }
}
