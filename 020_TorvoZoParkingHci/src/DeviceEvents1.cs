/*
 * Forwards device events pushed by the parking system to subscribers and lets the client turn that
 * pushing on or off. Incoming messages reach ProcessRequest, which wraps the device id and event
 * code of a DeviceEventData1 in DeviceEvents1EventArgs and raises Event. EnableEvents sends a
 * SendDeviceEventsAutomatically1 request through a Dialog.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ComVisible(false), Guid("4D18DBFD-95BC-4635-8159-95A8B9CCC89B"), ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class DeviceEvents1EventArgs : EventArgs {
		private int deviceId;
		private int eventCode;
		internal DeviceEvents1EventArgs(int deviceId, int eventCode) {
			this.deviceId = deviceId;
			this.eventCode = eventCode;
		}
		public int DeviceId {
			get{return deviceId;}
		}
		public int EventCode {
			get{return eventCode;}
		}
	}

	[ComVisible(false)]
	public sealed class DeviceEvents1 : MessageGroup, IDeviceEvents1, IDisposable {
		DeviceEvents1EventHandler eventHandler;
		readonly ParameterRanges1 check = ParameterRanges1.Ranges;
		internal DeviceEvents1(Facility facility) : base(facility, MessageGroupType.DeviceEvents, 1) {
		}
		protected override void ProcessRequest(MessageData request){
			if (request is DeviceEventData1) {
				onDeviceEvent(new DeviceEvents1EventArgs(((DeviceEventData1)request).DeviceId, ((DeviceEventData1)request).EventCode));
			} else {
				// Any other message type is reported as an HciInternalException that names the
				// request.
				throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
		}

		public event DeviceEvents1EventHandler Event {
			// Synchronized locks the instance during add and remove, so concurrent subscriptions
			// can't lose a combined delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {eventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {eventHandler -= value;}
		}
		private void onDeviceEvent(DeviceEvents1EventArgs e) {
			if (eventHandler != null) {
				eventHandler(this, e);
			}
		}

		public void EnableEvents(bool enable) {
			// Without a car park, the request carries ControlType.DefaultValue and 0.
			Dialog dialog = new Dialog(this, new SendDeviceEventsAutomatically1(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable, int carParkId) {
			// The id is range-checked before the request is built.
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new SendDeviceEventsAutomatically1(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}
	}
}
