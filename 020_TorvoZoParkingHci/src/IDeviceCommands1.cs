using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Interface to send commands to elements of the Device type.
	/// </summary>
	[ComVisible( false )]
	[Guid( "EF8DD262-ADD5-4cad-8368-9931E4EC83A8" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceCommands1 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Triggers the transaction (manually open).
		/// </summary>
		void ManualOpen( int deviceId );

		/// <summary>
		/// Activate/deactivate the keep-locked state.
		/// </summary>
		void KeepLocked( int deviceId, bool activate );

		/// <summary>
		/// Triggers the transaction (keep open).
		/// </summary>
		void KeepOpen( int deviceId, bool activate );

		/// <summary>
		/// Activate/deactivate the automatic transactions.
		/// </summary>
		void AutomaticOpen( int deviceId, bool activate );

		/// <summary>
		/// Triggers the transaction (door manually open).
		/// </summary>
		void DoorManualOpen( int deviceId );

		/// <summary>
		/// Activate/deactivate the keep door open state.
		/// </summary>
		void DoorKeepOpen( int deviceId, bool activate );

		/// <summary>
		/// Executes the Reversible Lane command for the final equipment (gate control and barrier).
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment).</param>
		/// <param name="exitDirection"><code>False</code> for the entry direction and <code>True</code> for the exit direction.</param>
		void ReversibleLane( int deviceId, bool exitDirection );

		/// <summary>
		/// Activates/Deactivates license plate recognition of the device.
		/// </summary>
		void LicensePlateRecognition( int deviceId, bool activate );

		/// <summary>
		/// Activates/Deactivates a unit for the final equipment (Variable Text Sign - VTS).
		/// </summary>
		void Unit( int deviceId, bool activate );

		/// <summary>
		/// Terminates the security alarm for the final equipment (gate control and barrier, camera,
		/// cash register).
		/// </summary>
		void TerminateSecurityAlarm( int deviceId );

		/// <summary>
		/// Activates the ticket loss for the final equipment (barrier) specific for devices.
		/// </summary>
		void ActivateTicketLoss( int deviceId );

		/// <summary>
		/// Activate the ticket loss for the final equipment (barrier).
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment).</param>
		/// <param name="value">Lost ticket value (currency).</param>
		void ActivateTicketLoss( int deviceId, [MarshalAs( UnmanagedType.Currency )] decimal value );

		/// <summary>
		/// Activate the cash up function for the CashUpTerminal
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)</param>
		void CashUpTerminal( int deviceId );

		/// <summary>
		/// Activate the unlock function for the CashUpTerminal
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)</param>
		void UnlockTerminal( int deviceId );
	}
}
