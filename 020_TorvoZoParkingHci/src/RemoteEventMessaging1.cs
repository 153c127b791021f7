/*
 * Exposes three version-1 remote event messaging commands. Each method checks its arguments
 * through the shared ParameterRanges1 instance, wraps the matching request message in a Dialog
 * tied to this group, and runs it with Execute(10000). A failed check throws
 * ArgumentOutOfRangeException before any Dialog is created.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>RemoteEventMessaging1</b>.<br>
	/// Available methods of this group:<br>
	/// <b>void Deactivate(int duration)</b><br>
	/// <b>void Automatic()</b><br>
	/// <b>void Manual(int duration, int receiver)</b>
    ///</summary>
	/// <seealso cref="IRemoteEventMessaging1"/>
    [Guid("C9C397DD-6063-43a8-A91D-BD2E77653AF4")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class RemoteEventMessaging1 : MessageGroup, IRemoteEventMessaging1
    {
        private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

        internal RemoteEventMessaging1(Facility facility)
            : base(facility, MessageGroupType.RemoteEventMessaging, 1)
        {
        }

        public void Deactivate(int duration)
        {
            this.check.REMDuration(duration);

            Dialog dialog = new Dialog(this, new DeactivateREM1(duration));
            dialog.Execute(10000);
        }

        public void Automatic()
        {
            // Automatic takes no arguments, so nothing is checked before the dialog runs.
            Dialog dialog = new Dialog(this, new REMAutomaticMode1());
            dialog.Execute(10000);
        }

        public void Manual(int duration, int receiver)
        {
            this.check.REMDuration(duration);
            // Receiver must be 1 to 99, so receiver 0 is rejected even when the duration is valid.
            this.check.REMReceiver(receiver);

            Dialog dialog = new Dialog(this, new REMManualMode1(duration, receiver));
            dialog.Execute(10000);
        }
    }
}
