using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// IDeviceStateItem2 interface definition
	/// </summary>
	/// <remarks>
	/// Implementation version 3.
	/// </remarks>
	[ComVisible( false )]
	[Guid( "640D4151-883D-4868-A91C-31EEB92A2524" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceStateItem2
	{
		/// <summary>
		/// Gets the device state code.
		/// </summary>
		int StateCode { get; }

		/// <summary>
		/// Gets the device state component.
		/// </summary>
		string Component { get; }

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
