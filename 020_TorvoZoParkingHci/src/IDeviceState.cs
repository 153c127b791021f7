using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// IDeviceState interface definition
	/// </summary>
	/// <remarks>
	/// Implementation version 2.
	/// </remarks>
	[ComVisible( false )]
	[Guid( "061B580E-F5B8-4dc1-B15C-41F87B6649C9" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceState
	{
		/// <summary>
		/// Gets the device identifier.
		/// </summary>
		int DeviceId { get; }

		/// <summary>
		/// Gets the overall state of the device.
		/// </summary>
		int OverallState { get; }

		/// <summary>
		/// Gets the related device state items.
		/// </summary>
		/// <returns>Device state items.</returns>
		IDeviceStateItem[] DeviceStates();
	}
}
