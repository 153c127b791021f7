/*
 * Gives a typed view of the action named ImageExportNotification. Each property reads or writes
 * the native parameter of the same name through the base Parameters accessor, and each matching
 * Exists method reports whether that parameter is present. Getters do not check presence first.
 * Enum properties are stored as 32-bit values tagged with their enum flag, and dates go through
 * the base conversion to the native Int64 form.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
	
    public class ImageExportNotification : ElleviaAction
    {
		/// <summary>
		/// Creates the named action, then sets five parameters one by one through the property
		/// setters. TimeEnd, ClientHost, ClientType and ClientAccount stay unset until assigned.
		/// </summary>
		public ImageExportNotification(
			String User,
			String Destination,
			PlcImageExportType DestinationType,
			DateTimeOffset TimeStamp,
			String Channels
			) : base("ImageExportNotification")
		{
			this.User = User;
			this.Destination = Destination;
			this.DestinationType = DestinationType;
			this.TimeStamp = TimeStamp;
			this.Channels = Channels;
		}

        public ImageExportNotification() : base ("ImageExportNotification")
        {
        }

		/// <summary>
		/// Goes through the base one-argument constructor, which clones nativeAction, so edits here
		/// do not reach the caller's object.
		/// </summary>
		public ImageExportNotification(IGCoreAction nativeAction) : base(nativeAction)
		{
		}

		public bool UserExists()
		{
			return Parameters["User"].Exists();
		}

		public String User
		{
			get
			{
				return Parameters["User"].AsString();
			}
			set
			{
				Parameters["User"].SetAsString(value);
			}
		}

		public bool DestinationExists()
		{
			return Parameters["Destination"].Exists();
		}

		public String Destination
		{
			get
			{
				return Parameters["Destination"].AsString();
			}
			set
			{
				Parameters["Destination"].SetAsString(value);
			}
		}

		public bool DestinationTypeExists()
		{
			return Parameters["DestinationType"].Exists();
		}

		public PlcImageExportType DestinationType
		{
			get
			{
				// The stored number is cast without checking that it names a defined
				// PlcImageExportType.
				return (PlcImageExportType)Parameters["DestinationType"].AsEnum();
			}
			set
			{
				Parameters["DestinationType"].SetAsEnum((int)value, ParameterFlag.EnumPlcImageExportType);
			}
		}

		public bool TimeStampExists()
		{
			return Parameters["TimeStamp"].Exists();
		}

		public DateTimeOffset TimeStamp
		{
			get
			{
				return Parameters["TimeStamp"].AsDateTime();
			}
			set
			{
				Parameters["TimeStamp"].SetAsDateTime(value);
			}
		}

		public bool TimeEndExists()
		{
			return Parameters["TimeEnd"].Exists();
		}

		/// <summary>
		/// Neither creating constructor sets this, so TimeEndExists tells whether a value is there.
		/// </summary>
		public DateTimeOffset TimeEnd
		{
			get
			{
				return Parameters["TimeEnd"].AsDateTime();
			}
			set
			{
				Parameters["TimeEnd"].SetAsDateTime(value);
			}
		}

		public bool ChannelsExists()
		{
			return Parameters["Channels"].Exists();
		}

		public String Channels
		{
			get
			{
				return Parameters["Channels"].AsString();
			}
			set
			{
				Parameters["Channels"].SetAsString(value);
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
