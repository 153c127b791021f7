/*
 * Passes the IDeviceState2 from one version-2 status message to StateChange handlers. The state is
 * stored as given and returned unchanged.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("DEA45307-8AB2-4eac-84BB-2BB560BEB3EC")
    ]
    public class DeviceStatus2EventArgs : System.EventArgs
    {
        private IDeviceState2 deviceState;

        internal DeviceStatus2EventArgs(IDeviceState2 deviceState)
        {
            this.deviceState = deviceState;
        }

        public IDeviceState2 DeviceState
        {
            get { return this.deviceState; }
        }
    }
}
