using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Interface to send commands to elements of the Device type.
	/// Adds terminal types for cash up and unlock and the reset command.
	/// </summary>
	[ComVisible( false )]
	[Guid( "D009C297-DCE1-4d37-AC16-27CEC8A4A471" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceCommands2 : IMessageGroup, IDisposable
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
		/// Activate the cash up function for the CashUpTerminal of the given terminal type.
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)</param>
		void CashUpTerminal( int deviceId, int terminalType );

		/// <summary>
		/// Activate the unlock function for the CashUpTerminal
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)</param>
		void UnlockTerminal( int deviceId );

		/// <summary>
		/// Activate the unlock function for the CashUpTerminal of the given terminal type.
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)</param>
		void UnlockTerminal( int deviceId, int terminalType );

		/// <summary>
		/// Executes the reset for the selected final equipment (gate control unit).
		/// </summary>
		void Reset( int deviceId );
	}
}
