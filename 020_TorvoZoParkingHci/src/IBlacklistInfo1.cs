/*
 * Read-only record that pairs a card, by card system and serial number, with an Information string
 * and a Value string under a CardSystemCommand.
 */
using System;
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("70AB70C8-3DDC-400c-A0BE-F23B330DB10D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBlacklistInfo1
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

		string Information
		{
			get;
		}

		string Value
		{
			get;
		}
	}
}
