using System;
using System.Runtime.InteropServices;

using TorvoZo.Parking.Hci;


namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class provides the device commands version 7
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("12F1A81B-DBC6-4b78-BF22-655F5433A92F")]
	[ComVisible(false)]
    public sealed class DeviceCommands7 : 
		MessageGroup, IDeviceCommands7
	{
		/// <summary>
		/// Version 7 uses the same validator as version 6.
		/// </summary>
		private readonly ParameterRanges3 check = ParameterRanges3.Ranges;

		/// <summary>
		/// Registers this group as version 7; every message class below must carry the 7 suffix to
		/// match.
		/// </summary>
		internal DeviceCommands7(Facility facility) : 
			base(facility, MessageGroupType.DeviceCommands, 7)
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
			// The numbers here follow the same selector scheme as version 6, plus 26 for the grace
			// period deactivation.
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
            check.DeviceId(deviceId);
			// The explanation may be from 0 to 25 characters long.
			check.Check("Explanation", explanation, 0, 25);

			// With no value given, the default control type is sent with a value of zero.
			Dialog d = new Dialog(
				this, 
				new DevActivateTicketLoss7(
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

			// Passing a value switches the control type to CarPark.
			Dialog d = new Dialog(
				this, 
				new DevActivateTicketLoss7(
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
				new DevCashUpTerminal7(deviceId, explanation, 0));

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
			check.TerminalType(terminalType);
			check.Check("Explanation", explanation, 0, 25);
			
			Dialog d = new Dialog(
				this, 
				new DevCashUpTerminal7(deviceId, explanation, terminalType));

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
				new DevUnlockTerminal7(deviceId, explanation, 0));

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
				new DevUnlockTerminal7(deviceId, explanation, terminalType));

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
				new DevResetDevice7(deviceId, explanation, RestartMode.Restart));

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
				new DevResetDevice7(deviceId, explanation, mode));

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
				new DevActivateNILpayment7(deviceId, explanation));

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

        #region Methods added for V8

		/// <summary>Activate Extensive Grace Period of the ticket exit control</summary>
		/// <param name="deviceId">The device id of the ticket exit terminal</param>
		/// <param name="explanation">explanation (for logging)</param>
		/// <param name="controlType">either zero (for control of single terminal) or one (for control of terminal group)</param>
		/// <param name="gracePeriod">Extensive Grace Period in minutes, at most one week.</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
        public void ActivateExtExitGracePeriod(int deviceId, string explanation, int controlType, int gracePeriod)
        {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);
            // The control type is limited to 0 for a single terminal or 1 for a terminal group.
            check.Check("ControlType", controlType, 0, 1);
            // The upper bound is one week in minutes: 7 * 24 * 60 = 10080.
            check.Check("GracePeriod", gracePeriod, 0, 7 * 1 * 24 * 60);

            Dialog d = new Dialog(
                this,
                new DevActivateExtExitGracePeriod7(deviceId, explanation, controlType, gracePeriod));

            d.Execute(Message.TimeOut);
        }

        /// <summary>Deactivate Extensive Grace Period of the ticket exit control</summary>
		/// <param name="deviceId">The device id of the ticket exit terminal</param>
		/// <param name="explanation">explanation (for logging)</param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
        public void DeactivateExtExitGracePeriod(int deviceId, string explanation)
        {
            // Deactivation takes only a device id and an explanation, so it goes through the
            // shared switch as case 26.
            ExecuteDialog(26, deviceId, explanation);
        }

        #endregion


        /// <summary>
		/// Execute one of the operations that take only Device Id and Explanation as parameters
		/// </summary>
		/// <param name="messageNumber">the message number of the operation to be executed</param>
		/// <param name="deviceId">device id</param>
		/// <param name="explanation">explanation</param>
		private void ExecuteDialog(int messageNumber, int deviceId, string explanation)
		{
			check.DeviceId(deviceId);
			// The explanation is checked with check.Explanation here instead of an explicit 0 to
			// 25 range.
			check.Explanation(explanation);

			MessageData d;
			switch (messageNumber)
			{
				case 0: 
					d = new DevManualOpen7(deviceId, explanation);
					break;
				case 1: 
					d = new DevKeepOpenActivate7(deviceId, explanation);
					break;
				case 2: 
					d = new DevKeepOpenDeactivate7(deviceId, explanation);
					break;
				case 3: 
					d = new DevAutomaticOpenActivate7(deviceId, explanation);
					break;
				case 4: 
					d = new DevAutomaticOpenDeactivate7(deviceId, explanation);
					break;
				case 5: 
					d = new DevKeepLockedActivate7(deviceId, explanation);
					break;
				case 6: 
					d = new DevKeepLockedDeactivate7(deviceId, explanation);
					break;
				case 7: 
					d = new DevDoorManualOpen7(deviceId, explanation);
					break;
				case 8: 
					d = new DevDoorKeepOpenActivate7(deviceId, explanation);
					break;
				case 9: 
					d = new DevDoorKeepOpenDeactivate7(deviceId, explanation);
					break;
				case 10: 
					d = new DevReversibleLaneActivateExit7(deviceId, explanation);
					break;
				case 11: 
					d = new DevReversibleLaneActivateEntry7(deviceId, explanation);
					break;
				case 12: 
					d = new DevActivateLicensePlateRecognition7(deviceId, explanation);
					break;
				case 13: 
					d = new DevDeactivateLicensePlateRecognition7(deviceId, explanation);
					break;
				case 14: 
					d = new DevActivateDevice7(deviceId, explanation);
					break;
				case 15: 
					d = new DevDeactivateDevice7(deviceId, explanation);
					break;
				case 16: 
					d = new DevTerminateSecurityAlarm7(deviceId, explanation);
					break;
				case 21: 
					d = new DevTrafficJamModeActivate7(deviceId, explanation);
					break;
				case 22: 
					d = new DevTrafficJamModeDeactivate7(deviceId, explanation);
					break;
				case 24: 
					d = new DevEndOfDayFiscalDevice7(deviceId, explanation);
					break;
                // This case exists only in version 7; version 6 has no equivalent.
                case 26:
                    d = new DevDeactivateExtExitGracePeriod7(deviceId, explanation);
                    break;
				
				default:
					// Reaching this branch means a public method passed a number with no case.
					throw new HciInternalException();
			}

			Dialog dialog = new Dialog(this, d);

            // Blocks for up to Message.TimeOut, which is 10 seconds.
            dialog.Execute(Message.TimeOut);
		}
	}
}
