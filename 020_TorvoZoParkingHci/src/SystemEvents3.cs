/*
 * Handles version 3 of the system events message group like the earlier versions, but with
 * version-3 keys, requests and list types throughout. Incoming SystemEventsListData3 messages
 * become SystemEvents3EventArgs raised through Events. SystemEventList asks for the current list
 * and wraps the Dialog response in a SystemEventsList3. The key-based methods cancel, complete or
 * process one event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EC11BD60-CD14-48f0-AFA5-8742EAC373F5")]
	[ComVisible(false)]
	public sealed class SystemEvents3 : MessageGroup, ISystemEvents3, IDisposable {
		SystemEvents3EventHandler eventsHandler;
		ParameterRanges1 check = ParameterRanges1.Ranges;
		/// <summary>
		/// Uses the same message group type as versions 1 and 2, told apart only by the version
		/// number 3.
		/// </summary>
		internal SystemEvents3(Facility facility) : base(facility, MessageGroupType.SystemEvents, 3) {
		}
		protected override void ProcessRequest(MessageData request){
			SystemEvents3EventArgs args;
			if (request is SystemEventsListData3) {
				args = new SystemEvents3EventArgs((SystemEventsListData3)request);
			} else {
				// Any message other than a version-3 list throws HciInternalException and raises
				// nothing.
				throw new HciInternalException();
			}
			onSystemEvents(args);
		}

		public void CancelProcessingSystemEvent(ISystemEventKey3 systemEventKey) {
			// Each key-based call sends one request for the given key and returns once
			// Execute(10000) returns. No response is read.
			Dialog dialog = new Dialog(this, new CancelProcessingSystemEvent3(systemEventKey));
			dialog.Execute(10000);
		}
		public void CompleteProcessingSystemEvent(ISystemEventKey3 systemEventKey) {
			Dialog dialog = new Dialog(this, new CompleteProcessingSystemEvent3(systemEventKey));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable) {
			Dialog dialog = new Dialog(this, new SendSystemEventListAutomatically3(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}
		public void EnableEvents(bool enable, int carParkId) {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new SendSystemEventListAutomatically3(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}
		public ISystemEventsList3 SystemEventList() {
			Dialog dialog = new Dialog(this, new RequestSystemEventList3(ControlType.DefaultValue, 0));
			dialog.Execute(10000);
			// A response of another type becomes null through as, and the SystemEventsList3
			// constructor then throws NullReferenceException when it reads ListIncomplete.
			return new SystemEventsList3(dialog.Response as SystemEventsListData3);
		}

		public ISystemEventsList3 SystemEventList(int carParkId) {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestSystemEventList3(ControlType.CarPark, carParkId));
			dialog.Execute(10000);
			return new SystemEventsList3(dialog.Response as SystemEventsListData3);
		}
		public void ProcessSystemEvent(ISystemEventKey3 systemEventKey) {
			Dialog dialog = new Dialog(this, new ProcessSystemEvent3(systemEventKey));
			dialog.Execute(10000);
		}
		public event SystemEvents3EventHandler Events {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {eventsHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {eventsHandler -= value;}
		}
		private void onSystemEvents(SystemEvents3EventArgs ea) {
			if (eventsHandler != null) {
				eventsHandler(this, ea);
			}
		}
	}
}
