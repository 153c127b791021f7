using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// IDeviceState2 interface definition
	/// </summary>
	/// <remarks>
	/// Implementation version 3.
	/// </remarks>
	[ComVisible( false )]
	[Guid( "7B2B5C29-32B5-458b-87CB-2FAC6B6C9497" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceState2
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
		IDeviceStateItem2[] DeviceStates();
	}
}
