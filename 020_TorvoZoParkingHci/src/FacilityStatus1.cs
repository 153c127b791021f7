using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace TorvoZo.Parking.Hci {


	

	
	/// <summary>
	/// FacilityDBStatus1EventArgs is the data class for the event DBStatusEvent.
	/// This event is defined in the native interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("9ED4D110-FF22-42dd-94E4-2A8258634427")]
	[ComVisible(false)]
    public class FacilityDBStatus1EventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor, so a handler sees the state as it was when the message
        /// arrived.
        /// </summary>
        private bool isOffline;

        /// <summary>
        /// Internal, because only this library creates these arguments when a DBStatus1 message
        /// arrives.
        /// </summary>
        internal FacilityDBStatus1EventArgs(bool isOffline)
        {
            this.isOffline = isOffline;
        }

        public bool IsOffline
        {
            get
            {
                return isOffline;
            }
        }
    }

	/// <summary>
	/// Specific HCI interface.
	/// Corresponds to the COM Interface IFacilityStatus1.
	/// </summary>
	[ComVisible(false)]
	public sealed class FacilityStatus1 : MessageGroup, IFacilityStatus1
	{
        private FacilityDBStatus1EventHandler dbStateChanged;

        private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

        internal FacilityStatus1(Facility facility)
			: base(facility, MessageGroupType.FacilityStatus, 1)
		{ }
		#region From Interface IFacilityStatus1

		/// <summary>
		/// Processes the incoming request.
		/// </summary>
		/// <param name="request">Request message.</param>
		/// <exception cref="HciInternalException">If an unknown or unexpected message is received.</exception>
        protected override void ProcessRequest(MessageData request)
        {
            // Only DBStatus1 is accepted as a host-initiated message in this group; anything else
            // throws.
            DBStatus1 dbSt = request as DBStatus1;
			if (dbSt != null)
            {
                // raise event
                this.onDBStatusChange(new FacilityDBStatus1EventArgs(dbSt.IsOffline));
            }
            else
            {
				throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
		}
		/**
		 * Events
		 */

		/// <summary>
		/// FacilityDBStatus1Handler Event.
		/// Corresponds to the COM FacilityDBStatus1Handler Event.
		/// </summary>
		public event FacilityDBStatus1EventHandler DBStateChanged
		{
			// Synchronized ermöglicht ein atomisches Ausführen von Add/Remove durch Locking
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Synchronized locks on this instance, so concurrent add and remove calls cannot
				// lose a handler.
				dbStateChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dbStateChanged -= value;
			}
		}

		/// <summary>
        /// Raise the event DBStatusEvent.
		/// </summary>
        private void onDBStatusChange(FacilityDBStatus1EventArgs e)
        {
			// The delegate field is read twice without a lock, so a handler removed on another
			// thread between the check and the call can leave it null.
			if (dbStateChanged != null)
			{
				dbStateChanged(this, e);
			}
		}

		/**
		 * Operations
		 */
		/// <summary>
		/// Starts or stops the events for db state changes.
		/// Corresponds to the COM Interface method StartFacilityDBEvents1.
		/// </summary>
		/// <param name="enable"> <c>true</c> to start events, <c>false</c> to stop events.</param>
        public void EnableDBEvents(bool enable)
        {
			// Switches the host's automatic sending of DB status messages on or off, which is what
			// raises DBStateChanged; waits up to 10 seconds.
			Dialog dialog = new Dialog(this, new SendDBStatusAutomatically1(enable));
			dialog.Execute(10*1000);
		}
		/// <summary>
		/// Requests the db state from the HCI.
		/// Corresponds to the COM Interface method GetFacilityDBStatus1.
		/// </summary>
		/// <returns>If <c>true</c>, then the connection to the database is down.</returns>
        public bool IsDBOffline()
        {
            Dialog dialog = new Dialog(this, new RequestDBStatus1());
			dialog.Execute(10*1000);
            // The direct cast throws InvalidCastException if the host answers with anything other
            // than DBStatus1.
            return ((DBStatus1)dialog.Response).IsOffline;
		}

		#endregion
	}
}
