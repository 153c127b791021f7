/*
 * Handles version-1 device status messages. ProcessRequest, the override for incoming requests,
 * turns each status message into a StateChange event. EnableEvents and DeviceState each build one
 * outgoing message, wrap it in a Dialog and call Execute(10000); DeviceState then reads the reply.
 * Ids are range-checked before any message is built.
 */
namespace TorvoZo.Parking.Hci
{
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComVisible(false)]
    public sealed class DeviceStatus1 : MessageGroup, IDeviceStatus1
    {
        private DeviceStatus1EventHandler stateChange;
        /// <summary>
        /// This is the shared range checker; car park ids and device ids pass through it before a
        /// dialog is created.
        /// </summary>
        private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

        internal DeviceStatus1(Facility facility) :
            base(facility, MessageGroupType.DeviceStatus, 1)
        {
        }

        protected override void ProcessRequest(MessageData request)
        {
            // Only DeviceStatusData1 is accepted. Any other request raises HciInternalException,
            // whose message contains the request's string form, and no event is raised.
            if (request is DeviceStatusData1)
                this.onStateChange(new
                    DeviceStatus1EventArgs(((DeviceStatusData1)request).DeviceState));
            else
                throw new HciInternalException(string.Format(
                    CultureInfo.InvariantCulture,
                    "Unexpected request ({0}) from Parking System received.",
                    request));
        }

        public event DeviceStatus1EventHandler StateChange
        {
            // Synchronized locks the instance, so concurrent add and remove calls can't lose a
            // handler from the combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { stateChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { stateChange -= value; }
        }

        private void onStateChange(DeviceStatus1EventArgs e)
        {
            // With no subscribers the field is null and nothing is raised. Handlers run on the
            // thread that processes the request.
            if (stateChange != null)
                stateChange(this, e);
        }

        public void EnableEvents(bool enable)
        {
            // Uses ControlType.DefaultValue with 0 in place of a car park id, so no car park is
            // named.
            Dialog dialog = new Dialog(this,
                new SendDeviceStatusAutomatically1(enable, ControlType.DefaultValue, 0));

            dialog.Execute(10000);
        }

        public void EnableEvents(bool enable, int carParkId)
        {
            // The id is checked before the dialog is built.
            check.CarParkId(carParkId);

            Dialog dialog = new Dialog(this,
                new SendDeviceStatusAutomatically1(enable, ControlType.CarPark, carParkId));

            dialog.Execute(10000);
        }

        public IDeviceState DeviceState(int deviceId)
        {
            check.DeviceId(deviceId);

            Dialog dialog = new Dialog(this, new RequestDeviceStatus1(deviceId));

            dialog.Execute(10000);

            // The cast expects a DeviceStatusData1 reply; any other reply type raises
            // InvalidCastException.
            return ((DeviceStatusData1)dialog.Response).DeviceState;
        }
    }
}
