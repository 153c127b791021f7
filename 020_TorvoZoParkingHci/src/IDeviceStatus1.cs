using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Device Status Interface
	/// 
	/// Implementation Version 4
	/// Naming conventions (Hungarian notation).
	/// </summary>
	[ComVisible( false )]
	[Guid( "03D11007-388D-4fcb-ABC1-474A6F5FB7D7" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceStatus1 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Enable or disable device state events.
		/// </summary>
		void EnableEvents( bool enable );

		/// <summary>
		/// Enable or disable device state events.
		/// </summary>
		void EnableEvents( bool enable, int carParkId );

		/// <summary>
		/// Gets state of the device.
		/// </summary>
		IDeviceState DeviceState( int deviceId );

		/// <summary>
		/// Triggers a device event if the state of any device changes.
		/// </summary>
		event DeviceStatus1EventHandler StateChange;
	}
}
