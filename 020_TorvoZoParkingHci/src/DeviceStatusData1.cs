/*
 * Exposes an IDeviceState read-only, tagged 4, 2, 1. No constructor sets it, so a new instance
 * returns null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DeviceStatusData1 : MessageData 
    {       
        private IDeviceState deviceState;

        internal DeviceStatusData1() :
            base(4, 2, 1)
        {
        }

        public IDeviceState DeviceState
        {
            get { return deviceState;}
        }        
    }
}
