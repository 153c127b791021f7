/*
 * Event data for version-2 system events. The list wrapper is built once, so all handlers share
 * it.
 */
using System;

namespace TorvoZo.Parking.Hci {
	public class SystemEvents2EventArgs : EventArgs {
		private ISystemEventsList2 eventsList;
		internal SystemEvents2EventArgs(SystemEventsListData2 data){
			this.eventsList = new SystemEventsList2(data);
		}

        public ISystemEventsList2 SystemEvents
        {
			get{
				return this.eventsList;
			}
		}
	}
}
