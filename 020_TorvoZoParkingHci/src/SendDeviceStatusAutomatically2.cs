/*
 * Same three fields and argument order as variant 1, differing only in the 4, 0, 2 triple handed
 * to MessageData by both constructors.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class SendDeviceStatusAutomatically2 : MessageData 
    {       
        /// <summary>
        /// Only the public constructor assigns fields, so sendAutomatically stays false when the
        /// internal constructor is used.
        /// </summary>
        private bool sendAutomatically;
        private ControlType controlType;
        private int carParkId;

        internal SendDeviceStatusAutomatically2() :
            base(4, 0, 2)
        {
        }
        
        public SendDeviceStatusAutomatically2(bool sendAutomatically, ControlType controlType, int carParkId) :
            base(4, 0, 2)
        {
            this.sendAutomatically = sendAutomatically;
            this.controlType = controlType;
            this.carParkId = carParkId;
        }            
    }
}
