using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Entry Interface
	/// 
	/// Implementation Version 6
	/// Naming conventions (Hungarian notation).
	/// </summary>
	[ComVisible( false )]
	[Guid( "A0A24BBA-F973-44b8-BF21-8A5FFCFFE579" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IEntries1 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Enable or disable entry events.
		/// </summary>
		void EnableEvents( bool enable );

		/// <summary>
		/// Enable or disable entry events.
		/// </summary>
		void EnableEvents( bool enable, int carParkId );

		/// <summary>
		/// Triggers a event when a entry is completed (after BEFORE pass through).
		/// </summary>
		event Entry1EventHandler VehicleEntered;
	}
}
