using System;
using System.Runtime.InteropServices;

using TorvoZo.Parking.Hci;


namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class provides the device commands version 6
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("83D49295-6446-4487-9E20-941D77E5B36C")]
	[ComVisible(false)]
    public sealed class DeviceCommands6 : 
		MessageGroup, IDeviceCommands6
	{
		/// <summary>
		/// Shared parameter validator; every public command validates its arguments here before any
		/// message is built, so a bad argument throws without anything being sent.
		/// </summary>
		private readonly ParameterRanges3 check = ParameterRanges3.Ranges;

		/// <summary>
		/// Registers this group as version 6 of the device commands; the message classes built
		/// below all carry the 6 suffix and must match this version.
		/// </summary>
		internal DeviceCommands6(Facility facility) : 
			base(facility, MessageGroupType.DeviceCommands, 6)
		{
		}

		/// <summary>
		/// Manual open for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device ID</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void ManualOpen(int deviceId, string explanation)
		{
			// The number passed to ExecuteDialog is only a local selector for the switch in
			// ExecuteDialog, and each public method must use the matching case there.
			ExecuteDialog(0, deviceId, explanation);
		}

		/// <summary>
		/// Keep Open for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device ID</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void KeepOpen(int deviceId, bool activate, string explanation)
		{
			// Activate and deactivate are sent as two separate message types, not as one message
			// with a flag.
			ExecuteDialog(activate ? 1 : 2, deviceId, explanation);
		}

		/// <summary>
		/// Automatic Open for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void AutomaticOpen(int deviceId, bool activate, string explanation)
		{
			ExecuteDialog(activate ? 3 : 4, deviceId, explanation);
		}


		/// <summary>
		/// Keep locked for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void KeepLocked(int deviceId, bool activate, string explanation)
		{
			ExecuteDialog(activate ? 5 : 6, deviceId, explanation);
		}

		/// <summary>
		/// Manual door open for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void DoorManualOpen(int deviceId, string explanation)
		{
			ExecuteDialog(7, deviceId, explanation);
		}

		/// <summary>
		/// Keep door open for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void DoorKeepOpen(int deviceId, bool activate, string explanation)
		{
			ExecuteDialog(activate ? 8 : 9, deviceId, explanation);
		}

		/// <summary>
		/// Reversible Lane for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="exit">true to configure exit, false to configure entry</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void ReversibleLane(int deviceId, bool exit, string explanation)
		{
			// True selects the exit configuration (10) and false the entry configuration (11).
			ExecuteDialog(exit ? 10 : 11, deviceId, explanation);
		}

		/// <summary>
		/// License plate recognition for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void LicensePlateRecognition(int deviceId, bool activate, string explanation)
		{
			ExecuteDialog(activate ? 12 : 13, deviceId, explanation);
		}

		/// <summary>
		/// Activate or deactivate a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void Unit(int deviceId, bool activate, string explanation)
		{
			ExecuteDialog(activate ? 14 : 15, deviceId, explanation);
		}

		/// <summary>
		/// Terminate a security alarm for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void TerminateSecurityAlarm(int deviceId, string explanation)
		{
			ExecuteDialog(16, deviceId, explanation);
		}

		/// <summary>
		/// Activate Ticket Loss for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void ActivateTicketLoss(int deviceId, string explanation)
		{
			// Validation runs first, so an invalid device id or explanation throws before the
			// dialog is created.
			check.DeviceId(deviceId);
			// The explanation may be from 0 to 25 characters long.
			check.Check("Explanation", explanation, 0, 25);

			// With no value given, the default control type is sent with a value of zero.
			Dialog d = new Dialog(
				this, 
				new DevActivateTicketLoss6(
				 deviceId, 
				 explanation, 
				 ControlType.DefaultValue,
				 new decimal(0)));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Activate Ticket Loss for a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="value">the value to be used</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void ActivateTicketLoss(int deviceId, decimal value, string explanation)
		{
			check.DeviceId(deviceId);
			check.Check("Explanation", explanation, 0, 25);

			// Passing a value switches the control type to CarPark and forwards the value
			// unchanged; only the explanation and device id are range checked here.
			Dialog d = new Dialog(
				this, 
				new DevActivateTicketLoss6(
				deviceId, 
				explanation, 
				ControlType.CarPark,
				value));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Cash up a terminal at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void CashUpTerminal(int deviceId, string explanation)
		{
			check.DeviceId(deviceId);
			check.Check("Explanation", explanation, 0, 25);
			
			// A terminal type of zero is sent when the caller gives none.
			Dialog d = new Dialog(
				this, 
				new DevCashUpTerminal6(deviceId, explanation, 0));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Cash up a terminal at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="terminalType">the type of terminal to be cashed up</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void CashUpTerminal(int deviceId, int terminalType, string explanation)
		{
			check.DeviceId(deviceId);
			// An explicit terminal type is range checked before it is sent.
			check.TerminalType(terminalType);
			check.Check("Explanation", explanation, 0, 25);
			
			Dialog d = new Dialog(
				this, 
				new DevCashUpTerminal6(deviceId, explanation, terminalType));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Unlock a terminal at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void UnlockTerminal(int deviceId, string explanation)
		{
			check.DeviceId(deviceId);
			check.Check("Explanation", explanation, 0, 25);

			Dialog d = new Dialog(
				this, 
				new DevUnlockTerminal6(deviceId, explanation, 0));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Unlock a terminal at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="terminalType">the type of terminal to be unlocked</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void UnlockTerminal(int deviceId, int terminalType, string explanation)
		{
			check.DeviceId(deviceId);
			check.TerminalType(terminalType);
			check.Check("Explanation", explanation, 0, 25);

			Dialog d = new Dialog(
				this, 
				new DevUnlockTerminal6(deviceId, explanation, terminalType));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Command a device to reset at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void Reset(int deviceId, string explanation)
		{
			check.DeviceId(deviceId);
			check.Check("Explanation", explanation, 0, 25);

			// Without an explicit mode the reset defaults to RestartMode.Restart.
			Dialog d = new Dialog(
				this, 
				new DevResetDevice6(deviceId, explanation, RestartMode.Restart));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Command a device to reset at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <param name="mode">restart mode</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void Reset(int deviceId, string explanation, RestartMode mode)
		{
			check.DeviceId(deviceId);
			check.Check("Explanation", explanation, 0, 25);

			Dialog d = new Dialog(
				this, 
				new DevResetDevice6(deviceId, explanation, mode));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Activate/DeactivateTrafficJam a device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="activate">true to activate, false to deactivate</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void TrafficJam(int deviceId, bool activate, string explanation)
		{
			// Message numbers 17 to 20 and 23 are not routed through ExecuteDialog, so 21 and 22
			// are used here.
			ExecuteDialog(activate ? 21 : 22, deviceId, explanation);
		}

		/// <summary>
		/// Activate NILpayment  at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void ActivateNILpayment(int deviceId, string explanation)
		{
			check.DeviceId(deviceId);
			check.Check("Explanation", explanation, 0, 25);

			Dialog d = new Dialog(
				this, 
				new DevActivateNILpayment6(deviceId, explanation));

			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// End of day fiscal device at the current time.
		/// </summary>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void EndOfDayFiscalDevice(int deviceId, string explanation)
		{
			ExecuteDialog(24, deviceId, explanation);
		}

		/// <summary>
		/// Execute one of the operations that take only Device Id and Explanation as parameters
		/// </summary>
		/// <param name="messageNumber">the message number of the operation to be executed</param>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		private void ExecuteDialog(int messageNumber, int deviceId, string explanation)
		{
			// Unlike the other methods, the explanation is checked with check.Explanation rather
			// than an explicit 0 to 25 range.
			check.DeviceId(deviceId);
			check.Explanation(explanation);

			MessageData d;
			// Every number used by the public methods needs a case here; an unmatched number falls
			// through to the default branch.
			switch (messageNumber)
			{
				case 0: 
					d = new DevManualOpen6(deviceId, explanation);
					break;
				case 1: 
					d = new DevKeepOpenActivate6(deviceId, explanation);
					break;
				case 2: 
					d = new DevKeepOpenDeactivate6(deviceId, explanation);
					break;
				case 3: 
					d = new DevAutomaticOpenActivate6(deviceId, explanation);
					break;
				case 4: 
					d = new DevAutomaticOpenDeactivate6(deviceId, explanation);
					break;
				case 5: 
					d = new DevKeepLockedActivate6(deviceId, explanation);
					break;
				case 6: 
					d = new DevKeepLockedDeactivate6(deviceId, explanation);
					break;
				case 7: 
					d = new DevDoorManualOpen6(deviceId, explanation);
					break;
				case 8: 
					d = new DevDoorKeepOpenActivate6(deviceId, explanation);
					break;
				case 9: 
					d = new DevDoorKeepOpenDeactivate6(deviceId, explanation);
					break;
				case 10: 
					d = new DevReversibleLaneActivateExit6(deviceId, explanation);
					break;
				case 11: 
					d = new DevReversibleLaneActivateEntry6(deviceId, explanation);
					break;
				case 12: 
					d = new DevActivateLicensePlateRecognition6(deviceId, explanation);
					break;
				case 13: 
					d = new DevDeactivateLicensePlateRecognition6(deviceId, explanation);
					break;
				case 14: 
					d = new DevActivateDevice6(deviceId, explanation);
					break;
				case 15: 
					d = new DevDeactivateDevice6(deviceId, explanation);
					break;
				case 16: 
					d = new DevTerminateSecurityAlarm6(deviceId, explanation);
					break;
				case 21: 
					d = new DevTrafficJamModeActivate6(deviceId, explanation);
					break;
				case 22: 
					d = new DevTrafficJamModeDeactivate6(deviceId, explanation);
					break;
				case 24: 
					d = new DevEndOfDayFiscalDevice6(deviceId, explanation);
					break;
				
				default:
					// Reaching this branch means a public method passed a number with no case,
					// which is an internal inconsistency rather than bad caller input.
					throw new HciInternalException();
			}

			Dialog dialog = new Dialog(this, d);

			// Blocks for up to Message.TimeOut, which is 10 seconds, waiting for the response.
			dialog.Execute(Message.TimeOut);
		}
	}
}
