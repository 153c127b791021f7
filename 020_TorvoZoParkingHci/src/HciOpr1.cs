/*
 * Turns a system-events list message into event arguments. SystemEventsList copies the incomplete
 * flag and a shallow clone of the data's event array.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	public class SystemEvents1EventArgs : EventArgs
	{
		private ISystemEventsList eventsList;

		internal SystemEvents1EventArgs(SystemEventsListData1 data)
		{
			eventsList = new SystemEventsList(data);
		}

		public ISystemEventsList SystemEvents
		{
			get { return eventsList; }
		}
	}

	[Guid("59A44AAA-355E-4e84-88B9-7BA46E493624")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SystemEventsList : ISystemEventsList
	{
		private bool inComplete;
		private ISystemEvent1[] systemEvents;

		internal SystemEventsList(SystemEventsListData1 data)
		{
			inComplete = data.ListIncomplete;
			systemEvents = (ISystemEvent1[])data.SystemEvents().Clone();
		}

		public bool Incomplete
		{
			get { return inComplete; }
		}

		/// <summary>
		/// Returns the stored clone itself, so every caller sees the same array.
		/// </summary>
		public ISystemEvent1[] GetSystemEvents()
		{
			return systemEvents;
		}
	}
}
