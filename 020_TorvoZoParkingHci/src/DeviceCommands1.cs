using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
    /// <summary>
    /// Channel for device commands protocol version 1:
    /// open barrier, switch on lane door enunciator.
    /// </summary>
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F7C3B7D6-F31B-4dc0-AF9B-E0688019B52C")]
    public sealed class DeviceCommands1 : MessageGroup, IDeviceCommands1 {
        /// <summary>
        /// Object for validity tests of parameters.
        /// </summary>
        private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

        /// <summary>
        /// Initialisation. Don't directly call it, create it with method
        /// <see cref="Facility.CreateDeviceCommands(int)"/>.
        /// </summary>
        /// <param name="facility">Facility, where the group belongs.</param>
        internal DeviceCommands1(Facility facility)
        : base(facility, MessageGroupType.DeviceCommands, 1) {}

        /// <summary>
        /// Manual open entrance door/barrier.
        /// </summary>
        /// <param name="deviceId">Device to be opened.</param>
        public void ManualOpen(int deviceId) {
            // Each public command maps to a fixed message number that ExecuteDialog turns into the
            // matching version 1 request.
            ExecuteDialog(0, deviceId);
        }

        /// <summary>
        /// Lock/unlock barrier.
        /// </summary>
        /// <param name="deviceId">Barrier to be kept open.</param>
        /// <param name="activate">true: Lock barrier, 
        /// false: Unlock barrier.</param>
        public void KeepLocked(int deviceId, bool activate) {
            // true sends message 5 (lock), false sends message 6 (unlock).
            ExecuteDialog((activate)? 5 : 6, deviceId);
        }

        /// <summary>
        /// Keep entrance door/barrier open/close.
        /// </summary>
        /// <param name="deviceId">Device to be kept open.</param>
        /// <param name="activate">true: Keep open, false: stop keep open.</param>
        public void KeepOpen(int deviceId, bool activate) {
            // true sends message 1 (keep open), false sends message 2 (stop keep open).
            ExecuteDialog((activate)? 1 : 2, deviceId);
        }

        /// <summary>
        /// Automatic open/close device.
        /// </summary>
        /// <param name="deviceId">Device for automatic open.</param>
        /// <param name="activate">true: activate, false: deactivate.</param>
        public void AutomaticOpen(int deviceId, bool activate) {
            // true sends message 3, false sends message 4.
            ExecuteDialog((activate)? 3 : 4, deviceId);
        }

        /// <summary>
        /// Manual open door.
        /// </summary>
        /// <param name="deviceId">Door to be opened.</param>
        public void DoorManualOpen(int deviceId) {
            ExecuteDialog(7, deviceId);
        }

        /// <summary>
        /// Open/close door.
        /// </summary>
        /// <param name="deviceId">Door to be openend/closed.</param>
        /// <param name="activate">true: keep open, false: close (keep open off).</param>
        public void DoorKeepOpen(int deviceId, bool activate) {
            // true sends message 8 (keep door open), false sends message 9.
            ExecuteDialog((activate)? 8 : 9, deviceId);
        }

        /// <summary>
        /// Set reversible lane for exit/entry.
        /// </summary>
        /// <param name="deviceId">Id of reversible lane.</param>
        /// <param name="exit">true for exit, false for entry.</param>
        public void ReversibleLane(int deviceId, bool exit) {
            // true sends message 10 (exit direction), false sends message 11 (entry direction).
            ExecuteDialog((exit)? 10 : 11, deviceId);
        }

        /// <summary>
        /// Activate license plate recognition.
        /// </summary>
        /// <param name="deviceId">num of barrier.</param>
        /// <param name="activate">true to activate, false to disable.</param>
        public void LicensePlateRecognition(int deviceId, bool activate) {
            // true sends message 12, false sends message 13.
            ExecuteDialog((activate)? 12 : 13, deviceId);
        }

        /// <summary>
        /// Activate or deactivate device. 
        /// </summary>
        /// <param name="deviceId">device Id (port)</param>
        /// <param name="activate">true if activate device, else false</param>
        public void Unit(int deviceId, bool activate) {
            // true sends message 14 (activate device), false sends message 15.
            ExecuteDialog((activate)? 14 : 15, deviceId);
        }

        /// <summary>
        /// Mute/turn off siren.
        /// </summary>
        /// <param name="deviceId">Num of security predetector.</param>
        public void TerminateSecurityAlarm(int deviceId) {
            ExecuteDialog(16, deviceId);
        }

        /// <summary>
        /// Activate ticket lost according to configuration.
        /// </summary>
        /// <param name="deviceId">device number of barrier</param>
        public void ActivateTicketLoss(int deviceId) {
            // The device id is checked here because this overload builds its request directly
            // instead of going through ExecuteDialog.
            check.DeviceId(deviceId);
            // Without a value, ControlType.DefaultValue is sent with an amount of 0.
            Dialog dialog
                = new Dialog(this,
                             new DevActivateTicketLoss1(deviceId,
			                                              ControlType.DefaultValue,
                                                    0));
            // Every command in this group waits at most 10000 ms for the reply.
            dialog.Execute(10000);
        }

        /// <summary>
        /// Activate ticket lost.
        /// </summary>
        /// <param name="deviceId">device number of barrier</param>
        /// <param name="value">value for the ControlType</param>
        public void ActivateTicketLoss(int deviceId, decimal value) {
            check.DeviceId(deviceId);
            // With an explicit value, ControlType.CarPark is sent together with that amount.
            Dialog dialog
                = new Dialog(this,
                             new DevActivateTicketLoss1(deviceId,
			                                              ControlType.CarPark,
                                                    value));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Switch of operating mode Ask. The error counter for the terminal type 
        /// /specified device is reset.
        /// </summary>
        /// <param name="deviceId">Device Id (port no.) of a lane controller</param>
        public void CashUpTerminal(int deviceId) {
            ExecuteDialog(18, deviceId);
        }

        /// <summary>
        /// Unlock terminal.
        /// </summary>
        /// <param name="deviceId">Device Id (port no.) of a lane controller</param>
        public void UnlockTerminal(int deviceId) {
            ExecuteDialog(19, deviceId);
        }

        /// <summary>
        /// Build request with given integer identifications for the call and execute the call.
        /// </summary>
        /// <param name="messageNumber">Number (id) of transaction.</param>
        /// <param name="deviceId">Device id.</param>
        private void ExecuteDialog(int messageNumber, int deviceId) {
            // The device id is validated before any request is built, so an invalid id never
            // reaches the facility.
            check.DeviceId(deviceId);
            MessageData data = null;
            // Message number 17 has no case here and, like any number not listed, throws
            // HciInternalException.
            switch (messageNumber) {
            case 0:
                data = new DevManualOpen1(deviceId); break;
            case 1:
                data = new DevKeepOpenActivate1(deviceId); break;
            case 2:
                data = new DevKeepOpenDeactivate1(deviceId); break;
            case 3:
                data = new DevAutomaticOpenActivate1(deviceId); break;
            case 4:
                data = new DevAutomaticOpenDeactivate1(deviceId); break;
            case 5:
                data = new DevKeepLockedActivate1(deviceId); break;
            case 6:
                data = new DevKeepLockedDeactivate1(deviceId); break;
            case 7:
                data = new DevDoorManualOpen1(deviceId); break;
            case 8:
                data = new DevDoorKeepOpenActivate1(deviceId); break;
            case 9:
                data = new DevDoorKeepOpenDeactivate1(deviceId); break;
            case 10:
                data = new DevReversibleLaneActivateExit1(deviceId); break;
            case 11:
                data = new DevReversibleLaneActivateEntry1(deviceId); break;
            case 12:
                data = new DevActivateLicensePlateRecognition1(deviceId); break;
            case 13:
                data = new DevDeactivateLicensePlateRecognition1(deviceId); break;
            case 14:
                data = new DevActivateDevice1(deviceId); break;
            case 15:
                data = new DevDeactivateDevice1(deviceId); break;
            case 16:
                data = new DevTerminateSecurityAlarm1(deviceId); break;
            case 18:
                data = new DevCashUpTerminal1(deviceId); break;
            case 19: 
                data = new DevUnlockTerminal1(deviceId); break;
            default:
                throw new HciInternalException();
            }
            // Execute blocks the caller until the reply arrives, the 10000 ms timeout passes, or
            // the reply is turned into an exception.
            Dialog dialog = new Dialog(this, data);
            dialog.Execute(10000);
        }
    }
}
