/*
 * Handles version 2 of the system events message group. Incoming SystemEventsListData2 messages
 * become SystemEvents2EventArgs raised through Events. Each public method builds a version-2
 * request and runs it through a Dialog with Execute(10000); SystemEventList also wraps the
 * response in a SystemEventsList2. Car park ids are checked with the same ParameterRanges1 rules
 * as version 1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5BD6EA55-774A-493d-B417-D2238346821C")]
	[ComVisible(false)]
	public sealed class SystemEvents2 : MessageGroup, ISystemEvents2, IDisposable {
		SystemEvents2EventHandler eventsHandler;
		ParameterRanges1 check = ParameterRanges1.Ranges;
		internal SystemEvents2(Facility facility) : base(facility, MessageGroupType.SystemEvents, 2) {
		}
		protected override void ProcessRequest(MessageData request){
			SystemEvents2EventArgs args;
			if (request is SystemEventsListData2) {
				args = new SystemEvents2EventArgs((SystemEventsListData2)request);
			} else {
				// Any other message type throws HciInternalException, so Events only carries
				// version-2 lists.
				throw new HciInternalException();
			}
			onSystemEvents(args);
		}

		public void CancelProcessingSystemEvent(ISystemEventKey2 systemEventKey) {
			Dialog dialog = new Dialog(this, new CancelProcessingSystemEvent2(systemEventKey));
			dialog.Execute(10000);
		}
		public void CompleteProcessingSystemEvent(ISystemEventKey2 systemEventKey) {
			Dialog dialog = new Dialog(this, new CompleteProcessingSystemEvent2(systemEventKey));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable) {
			Dialog dialog = new Dialog(this, new SendSystemEventListAutomatically2(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable, int carParkId) {
			// The id is checked before any request is built.
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new SendSystemEventListAutomatically2(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}
		public ISystemEventsList2 SystemEventList() {
			Dialog dialog = new Dialog(this, new RequestSystemEventList2(ControlType.DefaultValue, 0));
			dialog.Execute(10000);
			// If Response is not a SystemEventsListData2, as yields null, and the
			// SystemEventsList2 constructor then throws NullReferenceException when it reads
			// ListIncomplete.
			return new SystemEventsList2(dialog.Response as SystemEventsListData2);
		}

		public ISystemEventsList2 SystemEventList(int carParkId) {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestSystemEventList2(ControlType.CarPark, carParkId));
			dialog.Execute(10000);
			return new SystemEventsList2(dialog.Response as SystemEventsListData2);
		}
		public void ProcessSystemEvent(ISystemEventKey2 systemEventKey) {
			Dialog dialog = new Dialog(this, new ProcessSystemEvent2(systemEventKey));
			dialog.Execute(10000);
		}
		public event SystemEvents2EventHandler Events {
			// Synchronized locks this instance, so concurrent subscribe and unsubscribe calls
			// don't lose a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {eventsHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {eventsHandler -= value;}
		}
		private void onSystemEvents(SystemEvents2EventArgs ea) {
			if (eventsHandler != null) {
				eventsHandler(this, ea);
			}
		}
	}
}
