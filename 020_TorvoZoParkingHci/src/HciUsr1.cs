/*
 * Delivers user events (device, event code, ticket and card details) from the parking system in
 * versions 1 and 2. Each UserEvents class accepts only its own UserEventData version in
 * ProcessRequest and copies the fields into event args. It then invokes the Event subscribers
 * synchronously. EnableEvents turns automatic sending on or off, for all car parks or for one
 * validated car park. Version 2 adds a timestamp by subclassing the version-1 args.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Immutable snapshot of one user event; every value is fixed in the constructor and exposed
	/// read-only.
	/// </summary>
	[ComVisible(false)]
	[Guid("9F744A78-8CF4-46ce-9147-6DF338E04971")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class User1EventArgs : EventArgs
	{
		private int deviceId;
		private int errorCode;
		private TicketType ticketType;
		private int itemNumber;
		private string cardCompany;
		private DataCarrierType dcType;
		private string information;

		/// <summary>
		/// Parameter names differ from the message fields: errorCode receives EventCode, itemNumber
		/// receives ArticleId, dcType receives Ticket, and information receives AdditionalInfo.
		/// </summary>
		internal User1EventArgs(int deviceId, int errorCode, TicketType ticketType, int itemNumber, string cardCompany, DataCarrierType dcType, string information)
		{
			this.deviceId = deviceId;
			this.errorCode = errorCode;
			this.ticketType = ticketType;
			this.itemNumber = itemNumber;
			this.cardCompany = cardCompany;
			this.dcType = dcType;
			this.information = information;
		}

		public int DeviceId
		{
			get { return deviceId; }
		}

		public int ErrorCode
		{
			get { return errorCode; }
		}

		public TicketType TicketType
		{
			get { return ticketType; }
		}

		public int ItemNumber
		{
			get { return itemNumber; }
		}

		public string CardCompany
		{
			get { return cardCompany; }
		}

		public DataCarrierType DCType
		{
			get { return dcType; }
		}

		public string Information
		{
			get { return information; }
		}
	}

	/// <summary>
	/// Message group for UserEvents version 1; it only receives events and turns their automatic
	/// sending on or off.
	/// </summary>
	[ComVisible(false)]
	public sealed class UserEvents1 : MessageGroup, IUserEvents1
	{
		private UserEvents1EventHandler cumulativeEventHandler;
		private readonly ParameterRanges1 check = ParameterRanges1.Ranges;
		
		internal UserEvents1(Facility facility)
			: base(facility, MessageGroupType.UserEvents, 1)
		{
		}

		protected override void ProcessRequest(MessageData request)
		{
			if (request is UserEventData1)
			{
				// Each property is read through its own cast of the same request object, after the
				// type test above has confirmed the cast holds.
				User1EventArgs e = new User1EventArgs(
					((UserEventData1)request).DeviceId,
					((UserEventData1)request).EventCode,
					((UserEventData1)request).TicketType,
					((UserEventData1)request).ArticleId,
					((UserEventData1)request).CardCompany,
					((UserEventData1)request).Ticket,
					((UserEventData1)request).AdditionalInfo);

				onUserEvent(e);
			}
			else
				throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
		}

		/// <summary>
		/// Synchronized accessors lock on this instance, so concurrent subscribe and unsubscribe
		/// calls are serialized.
		/// </summary>
		public event UserEvents1EventHandler Event
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cumulativeEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cumulativeEventHandler -= value; }
		}
		/// <summary>
		/// Skips the call when nobody is subscribed; handler exceptions propagate out of
		/// ProcessRequest.
		/// </summary>
		private void onUserEvent(User1EventArgs e)
		{
			if (cumulativeEventHandler != null)
				cumulativeEventHandler(this, e);
		}

		/// <summary>
		/// Id 0 with ControlType.DefaultValue applies the setting without naming a car park.
		/// </summary>
		public void EnableEvents(bool enable)
		{
			Dialog dialog = new Dialog(this, new SendUserEventsAutomatically1(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}

		/// <summary>
		/// The car-park id is range-checked before the CarPark-scoped request is sent.
		/// </summary>
		public void EnableEvents(bool enable, int carParkId)
		{
			check.CarParkId(carParkId);

			Dialog dialog = new Dialog(this, new SendUserEventsAutomatically1(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}
	}

	[Guid("2D9BD8F3-1283-4b76-9E29-A32081EC1FD4")]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class User2EventArgs : User1EventArgs
	{
		/// <summary>
		/// Timestamp as carried by UserEventData2, stored as given.
		/// </summary>
		private DateTime timestamp;

		internal User2EventArgs(int deviceId, int errorCode, TicketType ticketType, int itemNumber, string cardCompany, DataCarrierType dcType, string information, DateTime timestamp) 
			: base(deviceId, errorCode, ticketType, itemNumber, cardCompany, dcType, information)
		{
			this.timestamp = timestamp;
		}
		public DateTime Timestamp
		{
			get { return timestamp; }
		}
	}

	[ComVisible(false)]
	public sealed class UserEvents2 : MessageGroup, IUserEvents2
	{
		private UserEvents2EventHandler cumulativeEventHandler;
		private readonly ParameterRanges2 check = ParameterRanges2.Ranges;
		
		internal UserEvents2(Facility facility)
			: base(facility, MessageGroupType.UserEvents, 2)
		{
		}

		/// <summary>
		/// Accepts only UserEventData2; the resulting User2EventArgs is still a User1EventArgs,
		/// with the timestamp added.
		/// </summary>
		protected override void ProcessRequest(MessageData request)
		{
			if (request is UserEventData2)
			{
				User2EventArgs e = new User2EventArgs(
					((UserEventData2)request).DeviceId,
					((UserEventData2)request).EventCode,
					((UserEventData2)request).TicketType,
					((UserEventData2)request).ArticleId,
					((UserEventData2)request).CardCompany,
					((UserEventData2)request).Ticket,
					((UserEventData2)request).AdditionalInfo,
					((UserEventData2)request).Timestamp);

				onUserEvent(e);
			}
			else
				throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
		}

		public event UserEvents2EventHandler Event
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cumulativeEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cumulativeEventHandler -= value; }
		}
		private void onUserEvent(User2EventArgs e)
		{
			if (cumulativeEventHandler != null)
				cumulativeEventHandler(this, e);
		}

		public void EnableEvents(bool enable)
		{
			Dialog dialog = new Dialog(this, new SendUserEventsAutomatically2(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}

		public void EnableEvents(bool enable, int carParkId)
		{
			check.CarParkId(carParkId);

			Dialog dialog = new Dialog(this, new SendUserEventsAutomatically2(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}
	}
}
