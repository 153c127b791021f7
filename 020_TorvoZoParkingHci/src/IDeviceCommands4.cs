using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This HCI service,  that supports all commands:
	/// Each command has an explanation parameter to be sent.
	/// </summary>
	/// <remarks>
	/// Interface to send commands to elements of the Device type.
	///
	/// Implementation version 7.
	/// </remarks>
	[ComVisible( false )]
	[Guid( "D43F6CD2-73B0-4c60-B3F5-4CAF3C2F989C" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceCommands4 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Triggers the transaction (manually open).
		/// </summary>
		void ManualOpen( int deviceId, string explanation );

		/// <summary>
		/// Activate/deactivate the keep-locked state.
		/// </summary>
		void KeepLocked( int deviceId, bool activate, string explanation );

		/// <summary>
		/// Triggers the transaction (keep open).
		/// </summary>
		void KeepOpen( int deviceId, bool activate, string explanation );

		/// <summary>
		/// Activate/deactivate the automatic transactions.
		/// </summary>
		void AutomaticOpen( int deviceId, bool activate, string explanation );

		/// <summary>
		/// Triggers the transaction (door manually open).<br />
		/// </summary>
		void DoorManualOpen(int deviceId, string explanation);

		/// <summary>
		/// Activate/deactivate the keep door open state.<br />
		/// </summary>
		void DoorKeepOpen(int deviceId, bool activate, string explanation);

		/// <summary>
		/// Executes the Reversible Lane command for the final equipment (gate control and barrier). 
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment).</param>
		/// <param name="exitDirection"><code>False</code> for the entry direction and <code>True</code> for the exit direction.</param>
		void ReversibleLane( int deviceId, bool exitDirection, string explanation );

		/// <summary>
		/// Activates/Deactivates license plate recognition of the device.<br />
		/// </summary>
		void LicensePlateRecognition(int deviceId, bool activate, string explanation);

		/// <summary>
		/// Activates/Deactivates a unit for the final equipment (Variable Text Sign - VTS). 
		/// </summary>
		void Unit(int deviceId, bool activate, string explanation);

		/// <summary>
		/// Terminates the security alarm for the final equipment (gate control and barrier, camera,
		/// cash register) .
		/// </summary>
		void TerminateSecurityAlarm( int deviceId, string explanation );

		/// <summary>
		/// Activates the ticket loss for the final equipment (barrier) specific for devices. 
		/// </summary>
		void ActivateTicketLoss( int deviceId, string explanation );

		/// <summary>
		/// Activate the ticket loss for the final equipment (barrier) .
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment).</param>
		/// <param name="value">Lost ticket value (currency).</param>
		void ActivateTicketLoss(int deviceId, [MarshalAs(UnmanagedType.Currency)] decimal value, string explanation);

		/// <summary>
		/// Activate the cash up function for the CashUpTerminal
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)<param>
		void CashUpTerminal( int deviceId, string explanation );

		/// <summary>
		/// Add on RFC1144, implementation version 1.3 
		/// Activate the cash up function for the CashUpTerminal
		/// (m_i4ExtendTerminalType refers to the respective constant in Hci.Transaction.cs)
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)<param>
		void CashUpTerminal(int deviceId, int terminalType, string explanation);

		/// <summary>
		/// Activate the unlock function for the CashUpTerminal
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)<param>
		void UnlockTerminal(int deviceId, string explanation);

		/// <summary>
		/// Add on RFC1144, implementation version 1.3 
		/// Activate the unlock function for the CashUpTerminal
		/// (m_i4ExtendTerminalType refers to the respective constant in Hci.Transaction.cs)
		/// </summary>
		/// <param name="deviceId">Unique identification number of the device (final equipment)<param>
		void UnlockTerminal(int deviceId, int terminalType, string explanation);

		/// <summary>
		/// Executes the reset for the selected final equipment (gate control unit).
		/// </summary>
		void Reset( int deviceId, string explanation, RestartMode mode );

		/// <summary>
		/// Activates the traffic jam signal on the Entry and QueueAssignment devices.
		/// </summary>
		void TrafficJam( int deviceId, bool activate, string explanation );
	}
}
