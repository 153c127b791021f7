/*
 * Read-only view of a device id and an event code, tagged 5, 1, 1 for MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DeviceEventData1 : MessageData 
    {       
        private int deviceId;
        private int eventCode;

        internal DeviceEventData1() :
            base(5, 1, 1)
        {
        }

        /// <summary>
        /// No constructor here sets either field, so a freshly constructed instance reports 0 from
        /// both getters.
        /// </summary>
        public int DeviceId
        {
            get { return deviceId;}
        }        

        public int EventCode
        {
            get { return eventCode;}
        }        
    }
}
