using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Exit Interface
	/// 
	/// Implementation Version 6
	/// Naming conventions (Hungarian notation).
	/// </summary>
	[ComVisible( false )]
	[Guid( "8C029DA8-5AFF-42e7-9E53-D2F9C4634BCB" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IExits1 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Enable or disable exit events.
		/// </summary>
		void EnableEvents( bool enable );

		/// <summary>
		/// Enable or disable exit events.
		/// </summary>
		void EnableEvents( bool enable, int carParkId );

		/// <summary>
		/// Triggers a event when an exit is completed (after BEFORE pass through).
		/// </summary>
		event Exit1EventHandler VehicleLeft;
	}
}
