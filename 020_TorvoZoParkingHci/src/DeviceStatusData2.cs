/*
 * Like variant 1 but holds an IDeviceState2, tagged 4, 2, 2. A freshly constructed instance
 * returns null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DeviceStatusData2 : MessageData 
    {       
        private IDeviceState2 deviceState;

        internal DeviceStatusData2() :
            base(4, 2, 2)
        {
        }

        public IDeviceState2 DeviceState
        {
            get { return deviceState;}
        }        
    }
}
