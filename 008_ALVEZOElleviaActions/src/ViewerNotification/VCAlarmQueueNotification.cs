/*
 * Gives a typed view of the action named VCAlarmQueueNotification. Each property reads or writes
 * the native parameter of the same name, and each Exists method reports its presence, since
 * getters do not check. Viewer and TypeID are converted between managed and native structs on
 * every access, Notification and ClientType are flagged enum values, and AlarmID is a 64-bit
 * number.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
	
    public class VCAlarmQueueNotification : ElleviaAction
    {
		/// <summary>
		/// Creates the named action and sets four parameters through the setters; the client
		/// parameters stay unset until assigned.
		/// </summary>
		public VCAlarmQueueNotification(
			TPlcMediaChannelID Viewer,
			PlcViewerAlarmState Notification,
			Int64 AlarmID,
			TPlcEventTypeID TypeID
			) : base("VCAlarmQueueNotification")
		{
			this.Viewer = Viewer;
			this.Notification = Notification;
			this.AlarmID = AlarmID;
			this.TypeID = TypeID;
		}

        public VCAlarmQueueNotification() : base ("VCAlarmQueueNotification")
        {
        }

		/// <summary>
		/// The base constructor clones nativeAction rather than adopting it.
		/// </summary>
		public VCAlarmQueueNotification(IGCoreAction nativeAction) : base(nativeAction)
		{
		}

		public bool ViewerExists()
		{
			return Parameters["Viewer"].Exists();
		}

		public TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}

		public bool NotificationExists()
		{
			return Parameters["Notification"].Exists();
		}

		public PlcViewerAlarmState Notification
		{
			get
			{
				return (PlcViewerAlarmState)Parameters["Notification"].AsEnum();
			}
			set
			{
				Parameters["Notification"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmState);
			}
		}

		public bool AlarmIDExists()
		{
			return Parameters["AlarmID"].Exists();
		}

		public Int64 AlarmID
		{
			get
			{
				// AlarmID travels as a native 64-bit number in both directions, with no
				// conversion.
				return Parameters["AlarmID"].AsNumeric64Bit();
			}
			set
			{
				Parameters["AlarmID"].SetAsNumeric64Bit(value);
			}
		}

		public bool TypeIDExists()
		{
			return Parameters["TypeID"].Exists();
		}

		public TPlcEventTypeID TypeID
		{
			get
			{
				// Builds a new managed TPlcEventTypeID from the native struct on each read.
				return Parameters["TypeID"].AsEventType();
			}
			set
			{
				Parameters["TypeID"].SetAsEventType(value);
			}
		}

		public bool ClientHostExists()
		{
			return Parameters["ClientHost"].Exists();
		}

		public String ClientHost
		{
			get
			{
				return Parameters["ClientHost"].AsString();
			}
			set
			{
				Parameters["ClientHost"].SetAsString(value);
			}
		}

		public bool ClientTypeExists()
		{
			return Parameters["ClientType"].Exists();
		}

		public PlcClientType ClientType
		{
			get
			{
				return (PlcClientType)Parameters["ClientType"].AsEnum();
			}
			set
			{
				Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType);
			}
		}

		public bool ClientAccountExists()
		{
			return Parameters["ClientAccount"].Exists();
		}

		public String ClientAccount
		{
			get
			{
				return Parameters["ClientAccount"].AsString();
			}
			set
			{
				Parameters["ClientAccount"].SetAsString(value);
			}
		}

	}
}
