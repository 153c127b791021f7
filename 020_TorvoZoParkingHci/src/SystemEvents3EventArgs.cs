/*
 * Event data for version-3 system events. The received list is wrapped once, so every handler
 * reads the same SystemEventsList3.
 */
using System;

namespace TorvoZo.Parking.Hci {
	public class SystemEvents3EventArgs : EventArgs {
		private ISystemEventsList3 eventsList;
		internal SystemEvents3EventArgs(SystemEventsListData3 data){
			this.eventsList = new SystemEventsList3(data);
		}

        public ISystemEventsList3 SystemEvents
        {
			get{
				return this.eventsList;
			}
		}
	}
}
