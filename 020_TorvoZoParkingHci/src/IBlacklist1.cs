/*
 * Read-only entry for one card, identified by card system and serial number, giving the
 * CardSystemCommand to apply, a TreatType, a window from BlockedAsOf to BlockedUntil, and two
 * display texts with a ViewText flag.
 */
using System;
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("BEC2E67C-8D30-4021-A064-7AE0DBF236BF")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBlacklist1
	{
		CardSystemCommand Command
		{
			get;
		}

		string CardSystem
		{
			get;
		}

		string SerialNumber
		{
			get;
		}

		TreatType TretmentType
		{
			get;
		}

		DateTime BlockedAsOf
		{
			get;
		}

		DateTime BlockedUntil
		{
			get;
		}

		bool ViewText
		{
			get;
		}

		string Displaytext1
		{
			get;
		}

		string Displaytext2
		{
			get;
		}
	}
}
