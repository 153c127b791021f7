/*
 * Read-only snapshot of a version-3 system event list and its incomplete flag.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	[ClassInterface(ClassInterfaceType.None), Guid("D56DCF8D-785A-4d28-9456-5B47D49D2640")]
	public class SystemEventsList3 : ISystemEventsList3 {
		private Boolean inComplete;
		private ISystemEvent3[] systemEvents;

		internal SystemEventsList3(SystemEventsListData3 data) {
			inComplete = data.ListIncomplete;
			systemEvents = (ISystemEvent3[])data.SystemEvents().Clone();
		}

		public Boolean Incomplete{
			get {
				return inComplete;
			}
		}

		public ISystemEvent3[] GetSystemEvents(){
			// Returns the stored array itself, not a copy, so one caller's changes are seen by
			// later callers.
			return systemEvents;
		}
	} // class
} // namespace
