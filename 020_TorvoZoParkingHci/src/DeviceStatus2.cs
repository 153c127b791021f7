/*
 * Handles version-2 device status messages in the same way as DeviceStatus1, with the version-2
 * data and message types and IDeviceState2 as the result. ProcessRequest turns each status message
 * into a StateChange event. EnableEvents and DeviceState send one message through a Dialog with
 * Execute(10000), and DeviceState reads the reply. Ids are checked against ParameterRanges1 first.
 */
namespace TorvoZo.Parking.Hci
{
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComVisible(false)]
    public sealed class DeviceStatus2 : MessageGroup, IDeviceStatus2
    {
        private DeviceStatus2EventHandler stateChange;
        /// <summary>
        /// Version 2 still validates ids through ParameterRanges1.Ranges.
        /// </summary>
        private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

        internal DeviceStatus2(Facility facility) :
            base(facility, MessageGroupType.DeviceStatus, 2)
        {
        }

        protected override void ProcessRequest(MessageData request)
        {
            // Only DeviceStatusData2 is accepted. Anything else raises HciInternalException with
            // the request's string form in its message, and no event is raised.
            if (request is DeviceStatusData2)
                this.onStateChange(new
                    DeviceStatus2EventArgs(((DeviceStatusData2)request).DeviceState));
            else
                throw new HciInternalException(string.Format(
                    CultureInfo.InvariantCulture,
                    "Unexpected request ({0}) from Parking System received.",
                    request));
        }

        public event DeviceStatus2EventHandler StateChange
        {
            // Synchronized locks the instance, so concurrent add and remove calls can't lose a
            // handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { stateChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { stateChange -= value; }
        }

        private void onStateChange(DeviceStatus2EventArgs e)
        {
            // With no subscribers the field is null and nothing is raised.
            if (stateChange != null)
                stateChange(this, e);
        }

        public void EnableEvents(bool enable)
        {
            // Uses ControlType.DefaultValue with 0 in place of a car park id.
            Dialog dialog = new Dialog(this,
                new SendDeviceStatusAutomatically2(enable, ControlType.DefaultValue, 0));

            dialog.Execute(10000);
        }

        public void EnableEvents(bool enable, int carParkId)
        {
            // The car park id is checked before the message is built.
            check.CarParkId(carParkId);

            Dialog dialog = new Dialog(this,
                new SendDeviceStatusAutomatically2(enable, ControlType.CarPark, carParkId));

            dialog.Execute(10000);
        }

        public IDeviceState2 DeviceState(int deviceId)
        {
            check.DeviceId(deviceId);

            Dialog dialog = new Dialog(this, new RequestDeviceStatus2(deviceId));

            dialog.Execute(10000);

            // The cast expects a DeviceStatusData2 reply; any other reply type raises
            // InvalidCastException.
            return ((DeviceStatusData2)dialog.Response).DeviceState;
        }
    }
}
