/*
 * Read-only snapshot of a version-2 system event list and its incomplete flag.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ClassInterface(ClassInterfaceType.None), Guid("2DDAED72-3C16-47bc-AAE6-2BAF20A81305")]
	public class SystemEventsList2 : ISystemEventsList2 {
		private Boolean inComplete;
		private ISystemEvent2[] systemEvents;

		internal SystemEventsList2(SystemEventsListData2 data) {
			inComplete = data.ListIncomplete;
			systemEvents = (ISystemEvent2[])data.SystemEvents().Clone();
		}

		public Boolean Incomplete{
			get {
				return inComplete;
			}
		}

		public ISystemEvent2[] GetSystemEvents(){
			// Returns the stored array itself, not a copy, so one caller's changes are seen by
			// later callers.
			return systemEvents;
		}
	} // class
} // namespace
