using System;
using System.Globalization;
using System.Runtime.InteropServices;

using TorvoZo.Parking.Hci;


namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This interface defines the entry methods of HCI version 1.
    /// </summary>
    [ComVisible(false)]
	public sealed class Entries1 : MessageGroup, IEntries1
	{
		/// <summary>
		/// Holds the combined delegate for VehicleEntered; it is null while no handlers are
		/// subscribed.
		/// </summary>
		private Entry1EventHandler onEntryEventHandler = null;
		private ParameterRanges1 check = ParameterRanges1.Ranges;

		internal Entries1(Facility facility) : 
			base(facility, MessageGroupType.Entries, 1)
		{
		}

		#region MessageGroupBase overrides
		/// <summary>
		/// Maps each kind of entry message from the Parking System to its matching event args type
		/// before raising VehicleEntered.
		/// </summary>
		protected override void ProcessRequest(MessageData request)
		{
			Entry1EventArgs eventArgs;

			// The type tests must match the concrete request types; a request of any other type
			// throws instead of raising an event.
			if (request is TorvoZoTicketEntryData1)
			{
				eventArgs = 
					new TorvoZoTicketEntryEventArgs(request as TorvoZoTicketEntryData1);
			}
			else if ( request is CreditCardEntryData1)
			{
				eventArgs =
					new CreditCardEntryEventArgs(request as CreditCardEntryData1);
			}
			else if ( request is ElectronicPurseEntryData1)
			{
				eventArgs = 
					new ElectronicPurseEntryEventArgs(request as ElectronicPurseEntryData1);
			}
			else if (request is ExternalCardSystemCardEntryData1)
			{
				eventArgs = 
					new ExternalCardEntryEventArgs(request
					as ExternalCardSystemCardEntryData1);
			}
			else
			{
				// The message includes the request's ToString output, which lists its private
				// fields.
				throw new HciInternalException(
						string.Format(
						CultureInfo.InvariantCulture,
						"Unexpected request ({0}) from Parking System received.",
						request));
			}

			// The event is raised on whichever thread delivered the request.
			onVehicleEntered(eventArgs);
		}
		#endregion
		
		#region Parking System 5 entry events methods
		/// <summary>
		/// Enables/disables the sending of entry events from all CarParks.
		/// Default is false.
		/// </summary>
		/// <param name="enable">
		/// true if entry events are to be sent automatically.
		/// </param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void EnableEvents(bool enable)
		{
			// Without a car park id the default control type is sent with a car park of 0, which
			// applies to all car parks.
			Dialog d = new Dialog(
				this,
				new SendEntriesAutomatically1(enable, ControlType.DefaultValue, 0));
			
			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Enables/disables the sending of entry events from a specific CarPark.
		/// Default is false.
		/// </summary>
		/// <param name="enable">
		/// true if entry events are to be sent automatically.
		/// </param>
		/// <param name="carParkId">
		/// The carPark for which events are to be sent.
		/// </param>
		/// <exception cref="ManualEntryRejection">thrown if the manual entry is rejected</exception>
		/// <exception cref="ApplicationException">thrown if an unknown response is received</exception>
		public void EnableEvents(bool enable, Int32 carParkId)
		{
			// Only the explicit car park overload validates its id.
			check.CarParkId(carParkId);

			Dialog d = new Dialog(
				this,
				new SendEntriesAutomatically1(enable, ControlType.CarPark, carParkId));
			
			d.Execute(Message.TimeOut);
		}

		/// <summary>
		/// Occurs after the Parking System has registered a vehicle entry and 
		/// the host has acknowledged it. Only occurs if the <see cref="EnableEvents"/> 
		/// method has been called with the enable parameter set to true or
		/// the appropriate device has been set to explicit control by 
		/// host using method <see cref="TorvoZo.Parking.Hci.IDevices4.SetControl"/>.
		/// </summary>
		public event Entry1EventHandler VehicleEntered
		{
			add
			{
				onEntryEventHandler += value;
			}
			remove
			{
				onEntryEventHandler -= value;
			}
		}

		private void onVehicleEntered(Entry1EventArgs a)
		{
			// The null check skips raising the event when no handler is attached; it reads the
			// field at the moment of the call.
			if (onEntryEventHandler != null)
			{
				onEntryEventHandler(this, a);
			}
		}
		#endregion
	}
}
