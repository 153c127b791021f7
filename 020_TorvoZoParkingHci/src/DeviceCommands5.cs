using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
    /// <summary>
    /// Channel for device commands protocol version 5:
    /// open barrier, switch on lane door enunciator with explanation field
    /// and restart parameter.
    /// </summary>
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6315BBCC-35C6-4892-9348-03187938F53E")]
    public sealed class DeviceCommands5 : MessageGroup, IDeviceCommands5 {
        /// <summary>
        /// Object for validity tests of parameters.
        /// </summary>
        private readonly ParameterRanges3 check = ParameterRanges3.Ranges;

        /// <summary>
        /// Initialization. Don't directly call it, create it with method
        /// <see cref="Facility.CreateDeviceCommands(int)"/>.
        /// </summary>
        /// <param name="facility">Facility, where the group belongs.</param>
        internal DeviceCommands5(Facility facility)
        : base(facility, MessageGroupType.DeviceCommands, 5) {}

        /// <summary>
        /// Manual open entrance door/barrier.
        /// </summary>
        /// <param name="deviceId">Device to be opened.</param>
        /// <param name="explanation">Action initiator.</param>
        public void ManualOpen(int deviceId, string explanation) {
            // Each command is sent as the matching version 5 message, together with its
            // explanation.
            ExecuteDialog(0, deviceId, explanation);
        }

        /// <summary>
        /// Keep entrance door/barrier open/close.
        /// </summary>
        /// <param name="deviceId">Device to be kept open.</param>
        /// <param name="activate">true: Keep open, false: stop keep open.</param>
        /// <param name="explanation">Action initiator.</param>
        public void KeepOpen(int deviceId, bool activate, string explanation) {
            // true sends message 1 (keep open), false sends message 2.
            ExecuteDialog(activate? 1 : 2, deviceId, explanation);
        }

        /// <summary>
        /// Automatic open/close device.
        /// </summary>
        /// <param name="deviceId">Device for automatic open.</param>
        /// <param name="activate">true: activate, false: deactivate.</param>
        /// <param name="explanation">Action initiator.</param>
        public void AutomaticOpen(int deviceId, bool activate, string explanation) {
            // true sends message 3, false sends message 4.
            ExecuteDialog(activate? 3 : 4, deviceId, explanation);
        }

        /// <summary>
        /// Lock/unlock barrier.
        /// </summary>
        /// <param name="deviceId">Door to be kept open.</param>
        /// <param name="activate">true to lock barrier, false to unlock.</param>
        /// <param name="explanation">Action initiator.</param>
        public void KeepLocked(int deviceId, bool activate, string explanation) {
            // true sends message 5 (lock), false sends message 6 (unlock).
            ExecuteDialog((activate)? 5 : 6, deviceId, explanation);
        }

        /// <summary>
        /// Manual open door.
        /// </summary>
        /// <param name="deviceId">Door to be opened.</param>
        /// <param name="explanation">Action initiator.</param>
        public void DoorManualOpen(int deviceId, string explanation) {
            ExecuteDialog(7, deviceId, explanation);
        }

        /// <summary>
        /// Open/close door.
        /// </summary>
        /// <param name="deviceId">Door to be openend/closed.</param>
        /// <param name="activate">true: keep open, false: close (keep open off).</param>
        /// <param name="explanation">Action initiator.</param>
        public void DoorKeepOpen(int deviceId, bool activate, string explanation) {
            // true sends message 8, false sends message 9.
            ExecuteDialog((activate)? 8 : 9, deviceId, explanation);
        }

        /// <summary>
        /// Set reversible lane for exit/entry.
        /// </summary>
        /// <param name="deviceId">Id of reversible lane.</param>
        /// <param name="exit">true for exit, false for entry.</param>
        /// <param name="explanation">explanation</param>
        public void ReversibleLane(int deviceId, bool exit, string explanation) {
            // true sends message 10 (exit), false sends message 11 (entry).
            ExecuteDialog((exit)? 10 : 11, deviceId, explanation);
        }

        /// <summary>
        /// Activate license plate recognition.
        /// </summary>
        /// <param name="deviceId">num of barrier.</param>
        /// <param name="activate">true to activate, false to disable.</param>
        /// <param name="explanation">explanation</param>
        public void LicensePlateRecognition(int deviceId, bool activate, string explanation) {
            // true sends message 12, false sends message 13.
            ExecuteDialog((activate)? 12 : 13, deviceId, explanation);
        }

        /// <summary>
        /// Activate or deactivate device. 
        /// </summary>
        /// <param name="deviceId">device Id (port)</param>
        /// <param name="activate">true if activate device, else false</param>
        /// <param name="explanation">explanation</param>
        public void Unit(int deviceId, bool activate, string explanation) {
            // true sends message 14, false sends message 15.
            ExecuteDialog((activate)? 14 : 15, deviceId, explanation);
        }

        /// <summary>
        /// Mute/turn off siren.
        /// </summary>
        /// <param name="deviceId">Num of security predetector.</param>
        /// <param name="explanation">Action initiator.</param>
        public void TerminateSecurityAlarm(int deviceId, string explanation) {
            ExecuteDialog(16, deviceId, explanation);
        }

        /// <summary>
        /// Activate ticket lost according to configuration.
        /// </summary>
        /// <param name="deviceId">device number of barrier</param>
        /// <param name="explanation">explanation</param>
        public void ActivateTicketLoss(int deviceId, string explanation) {
            check.DeviceId(deviceId);
            // The explanation must be between 0 and 25 characters long; this check runs here
            // because the request is built directly.
            check.Check("Explanation", explanation, 0, 25);
            // Without a value, ControlType.DefaultValue is sent with an amount of 0.
            Dialog dialog
                = new Dialog(this,
                             new DevActivateTicketLoss5(deviceId,
			                                              explanation,
			                                              ControlType.DefaultValue,
                                                    0));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Activate ticket lost.
        /// </summary>
        /// <param name="deviceId">device number of barrier</param>
        /// <param name="value">value for the ControlType</param>
        /// <param name="explanation">explanation</param>
        public void ActivateTicketLoss(int deviceId, decimal value, string explanation) {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);
            // With an explicit value, ControlType.CarPark is sent together with that amount.
            Dialog dialog
                = new Dialog(this,
                             new DevActivateTicketLoss5(deviceId,
			                                              explanation,
			                                              ControlType.CarPark,
                                                    value));
            dialog.Execute(10000);
        }

        public void CashUpTerminal(int deviceId, string explanation)
        {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);

            // Terminal type 0 is sent when the caller does not give one.
            Dialog dialog = new Dialog(this, new DevCashUpTerminal5(deviceId, explanation, 0));
            dialog.Execute(10000);
        }

        public void CashUpTerminal(int deviceId, int terminalType, string explanation)
        {
            check.DeviceId(deviceId);
            // A caller-supplied terminal type is range-checked before the request is built.
            check.TerminalType(terminalType);
            check.Check("Explanation", explanation, 0, 25);

            Dialog dialog = new Dialog(this, new DevCashUpTerminal5(deviceId, explanation, terminalType));
            dialog.Execute(10000);
        }

        public void UnlockTerminal(int deviceId, string explanation)
        {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);

            // Terminal type 0 is sent when the caller does not give one.
            Dialog dialog = new Dialog(this, new DevUnlockTerminal5(deviceId, explanation, 0));
            dialog.Execute(10000);
        }

        public void UnlockTerminal(int deviceId, int terminalType, string explanation)
        {
            check.DeviceId(deviceId);
            check.TerminalType(terminalType);
            check.Check("Explanation", explanation, 0, 25);

            Dialog dialog = new Dialog(this, new DevUnlockTerminal5(deviceId, explanation, terminalType));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Reset terminal.
        /// </summary>
        /// <param name="deviceId">Device Id (port no.) of a operator terminal</param>
        /// <param name="explanation">Action initiator.</param>
        public void Reset(int deviceId, string explanation) {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);
            // When no mode is given, RestartMode.Restart is sent.
            Dialog dialog
                = new Dialog(this,
                             new DevResetDevice5(deviceId,
			                                              explanation,
			                                              RestartMode.Restart));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Reset terminal.
        /// </summary>
        /// <param name="deviceId">Device Id (port no.) of a operator terminal</param>
        /// <param name="explanation">Action initiator.</param>
        /// <param name="mode">The restart mode is a numerical value which defines the action to be
        /// performed by the reset device after the end of the reset. Values are provided by the 
        /// enumeration RestartMode.</param>
        public void Reset(int deviceId, string explanation, RestartMode mode) {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);
            // The mode is passed through as given and is not range-checked here.
            Dialog dialog
                = new Dialog(this,
                             new DevResetDevice5(deviceId,
			                                              explanation,
			                                              mode));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Switch lane to traffic jam mode.
        /// </summary>
        /// <param name="deviceId">LaneId</param>
        /// <param name="activate">true to activate</param>
        /// <param name="explanation">explanation</param>
        public void TrafficJam(int deviceId, bool activate, string explanation) {
            // true sends message 21 (traffic jam mode on), false sends message 22.
            ExecuteDialog((activate)? 21 : 22, deviceId, explanation);
        }

        /// <summary>
        /// Activate NIL payment transaction of parking ticket. 
        /// During the transaction the pay terminal an operator actions have no effect.
        /// </summary>
        /// <param name="deviceId">device Id (port)</param>
        /// <param name="explanation">explanation</param>
        public void ActivateNILpayment(int deviceId, string explanation) {
            check.DeviceId(deviceId);
            check.Check("Explanation", explanation, 0, 25);
            // NIL payment is built directly with the same device-id and explanation checks; it has
            // no message number in ExecuteDialog.
            Dialog dialog
                = new Dialog(this,
                             new DevActivateNILpayment5(deviceId,
			                                              explanation));
            dialog.Execute(10000);
        }


        /// <summary>
        /// Build request with given integer identifications and explanation for the call and 
        /// execute the call.
        /// </summary>
        /// <param name="messageNumber">Number (id) of transaction.</param>
        /// <param name="deviceId">Device id.</param>
        /// <param name="explanation">Action initiator.</param>
        private void ExecuteDialog(int messageNumber, int deviceId, string explanation) {
            check.DeviceId(deviceId);
            check.Explanation(explanation);
            MessageData data;
            // Any message number not listed throws HciInternalException; reset and NIL payment are
            // built elsewhere.
            switch (messageNumber) {
            case 0:
                data = new DevManualOpen5(deviceId, explanation); break;
            case 1:
                data = new DevKeepOpenActivate5(deviceId, explanation); break;
            case 2:
                data = new DevKeepOpenDeactivate5(deviceId, explanation); break;
            case 3:
                data = new DevAutomaticOpenActivate5(deviceId, explanation); break;
            case 4:
                data = new DevAutomaticOpenDeactivate5(deviceId, explanation); break;
            case 5:
                data = new DevKeepLockedActivate5(deviceId, explanation); break;
            case 6:
                data = new DevKeepLockedDeactivate5(deviceId, explanation); break;
            case 7:
                data = new DevDoorManualOpen5(deviceId, explanation); break;
            case 8:
                data = new DevDoorKeepOpenActivate5(deviceId, explanation); break;
            case 9:
                data = new DevDoorKeepOpenDeactivate5(deviceId, explanation); break;
            case 10:
                data = new DevReversibleLaneActivateExit5(deviceId, explanation); break;
            case 11:
                data = new DevReversibleLaneActivateEntry5(deviceId, explanation); break;
            case 12:
                data = new DevActivateLicensePlateRecognition5(deviceId, explanation); break;
            case 13:
                data = new DevDeactivateLicensePlateRecognition5(deviceId, explanation); break;
            case 14:
                data = new DevActivateDevice5(deviceId, explanation); break;
            case 15:
                data = new DevDeactivateDevice5(deviceId, explanation); break;
            case 16:
                data = new DevTerminateSecurityAlarm5(deviceId, explanation); break;
            case 21:
                data = new DevTrafficJamModeActivate5(deviceId, explanation); break;
            case 22:
                data = new DevTrafficJamModeDeactivate5(deviceId, explanation); break;
            default:
                throw new HciInternalException();
            }
            // The call blocks for up to 10000 ms while waiting for the facility's reply.
            Dialog dialog = new Dialog(this, data);
            dialog.Execute(10000);
        }
    }
}
