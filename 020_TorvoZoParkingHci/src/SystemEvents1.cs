/*
 * Gives clients access to the parking system's system events in message version 1. It raises
 * Events when a pushed event list arrives, fetches the current list on demand, and sends cancel,
 * complete and process requests for a single event by key. Each outgoing request is wrapped in a
 * Dialog on this group and run by Execute(10000). Requests that take a car park id validate it
 * first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("87579E2F-78F1-4f26-BD0C-7C3CB08E82ED")]
	[ComVisible(false)]
	public sealed class SystemEvents1 : MessageGroup, ISystemEvents1, IDisposable {
		SystemEvents1EventHandler eventsHandler;
		ParameterRanges1 check = ParameterRanges1.Ranges;
		internal SystemEvents1(Facility facility) : base(facility, MessageGroupType.SystemEvents, 1) {}
		protected override void ProcessRequest(MessageData request){
			SystemEvents1EventArgs args;
			// Only list messages are expected in this group. Anything else throws
			// HciInternalException without a message.
			if (request is SystemEventsListData1) {
				args = new SystemEvents1EventArgs((SystemEventsListData1)request);
			} else {
				throw new HciInternalException();
			}
			onSystemEvents(args);
		}
		public void CancelProcessingSystemEvent(ISystemEventKey1 systemEventKey) {
			Dialog dialog = new Dialog(this, new CancelProcessingSystemEvent1(systemEventKey));
			dialog.Execute(10000);
		}
		public void CompleteProcessingSystemEvent(ISystemEventKey1 systemEventKey) {
			Dialog dialog = new Dialog(this, new CompleteProcessingSystemEvent1(systemEventKey));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable) {
			// The overload without a car park sends ControlType.DefaultValue and 0 in place of a
			// car park id.
			Dialog dialog = new Dialog(this, new SendSystemEventListAutomatically1(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable, int carParkId) {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new SendSystemEventListAutomatically1(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}
		public ISystemEventsList SystemEventList() {
			Dialog dialog = new Dialog(this, new RequestSystemEventList1(ControlType.DefaultValue, 0));
			dialog.Execute(10000);
			// The response is cast with as, so a response of another type hands null to
			// SystemEventsList.
			return new SystemEventsList(dialog.Response as SystemEventsListData1);
		}
		public ISystemEventsList SystemEventList(int carParkId) {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestSystemEventList1(ControlType.CarPark, carParkId));
			dialog.Execute(10000);
			return new SystemEventsList(dialog.Response as SystemEventsListData1);
		}
		public void ProcessSystemEvent(ISystemEventKey1 systemEventKey) {
			Dialog dialog = new Dialog(this, new ProcessSystemEvent1(systemEventKey));
			dialog.Execute(10000);
		}
		public event SystemEvents1EventHandler Events {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {eventsHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {eventsHandler -= value;}
		}
		private void onSystemEvents(SystemEvents1EventArgs ea) {
			// With no subscribers, the received list is dropped.
			if (eventsHandler != null) {
				eventsHandler(this, ea);
			}
		}
	}
}
