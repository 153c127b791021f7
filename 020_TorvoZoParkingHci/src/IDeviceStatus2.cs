using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Device Status Interface
	/// 
	/// Implementation Version 5
	/// Naming conventions (Hungarian notation).
	/// </summary>
	[ComVisible( false )]
	[Guid( "E1F0B734-9ED9-4b2d-AE52-85AE58C2B346" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceStatus2 : IMessageGroup, IDisposable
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
		IDeviceState2 DeviceState( int deviceId );

		/// <summary>
		/// Triggers a device event if the state of any device changes.
		/// </summary>
		event DeviceStatus2EventHandler StateChange;
	}
}
