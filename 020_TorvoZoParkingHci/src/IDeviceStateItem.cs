using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// IDeviceStateItem interface definition
	/// </summary>
	/// <remarks>
	/// Implementation version 2.
	/// </remarks>
	[ComVisible( false )]
	[Guid( "888A67AD-11CA-4769-B934-8E74E6173804" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceStateItem
	{
		/// <summary>
		/// Gets the device state code.
		/// </summary>
		int StateCode { get; }

		/// <summary>
		/// Gets the device state class.
		/// </summary>
		int StateClass { get; }

		/// <summary>
		/// Gets the device state category.
		/// </summary>
		int StateCategory { get; }

		/// <summary>
		/// Gets the device state timestamp.
		/// </summary>
		DateTime Timestamp { get; }
	}
}
