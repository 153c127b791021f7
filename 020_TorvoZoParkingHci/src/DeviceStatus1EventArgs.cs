/*
 * Passes the IDeviceState from one version-1 status message to StateChange handlers. The state is
 * stored as given and returned unchanged.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("455ABE58-9FF3-4ec0-A5D0-5B0FF199C1AF")
    ]
    public class DeviceStatus1EventArgs : System.EventArgs
    {
        private IDeviceState deviceState;

        internal DeviceStatus1EventArgs(IDeviceState deviceState)
        {
            this.deviceState = deviceState;
        }

        public IDeviceState DeviceState
        {
            get { return this.deviceState; }
        }
    }
}
