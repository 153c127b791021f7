using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Device Events Interface
	/// 
	/// Implementation Version 4
	/// Naming conventions (Hungarian notation).
	/// </summary>
	[ComVisible( false )]
	[Guid( "6052674A-BFB8-43bd-8A14-026E737A7D54" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceEvents1 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Enable or disable device events.
		/// </summary>
		void EnableEvents( bool enable );

		/// <summary>
		/// Enable or disable device events.
		/// </summary>
		void EnableEvents( bool enable, int carParkId );

		/// <summary>
		/// Triggers a device event if the state of any device changes.
		/// </summary>
		event DeviceEvents1EventHandler Event;
	}
}
