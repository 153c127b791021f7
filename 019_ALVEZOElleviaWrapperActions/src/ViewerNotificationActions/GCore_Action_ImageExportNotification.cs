/*
 * Carries a notification that an image export was committed: the user, the destination, the
 * exported data type, a timestamp with an optional end time, the channels, and the client host,
 * type and account. The constructor copies each value into a private field. ToNativeAction writes
 * all nine values into a native action under fixed parameter names, and FromNativeAction rebuilds
 * an instance from those same names. The end time and the client type are nullable and keep null
 * through both directions. The destination type and the timestamp instead fall back to defaults
 * when they are absent.
 */
using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Notification about committed image export
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_ImageExportNotification : ElleviaAction
	{
        /// <summary>
        /// User name, written as the "User" parameter and read back from it.
        /// </summary>
        private String mmUser;
        public String aUser
		{
			get
			{
				return mmUser;
			}
			set
			{
                mmUser = value;
			}
		}

        private String mmDestination;
		/// <summary>
		/// Path or device where image was exported to
		/// </summary>
		public String aDestination
		{
			get
			{
				return mmDestination;
			}
			set
			{
                mmDestination = value;
			}
		}

        /// <summary>
        /// Stored as an enum but sent to the native action as an int, so both sides must use the
        /// same numbering.
        /// </summary>
        private ElleviaPlcImageExportType mmDestinationType;
		/// <summary>
		/// Exported data type
		/// </summary>
		public ElleviaPlcImageExportType aDestinationType
		{
			get
			{
				return mmDestinationType;
			}
			set
			{
                mmDestinationType = value;
			}
		}

        private DateTimeOffset mmTimeStamp;
		/// <summary>
		/// Timestamp of requested image export
		/// </summary>
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return mmTimeStamp;
			}
			set
			{
                mmTimeStamp = value;
			}
		}

        /// <summary>
        /// Null is passed as null to the native action and read back without a default, so a
        /// notification without an end time stays distinguishable from one with an end time.
        /// </summary>
        private DateTimeOffset? mmTimeEnd;
		/// <summary>
		/// The end time, if it was specified during backup.
		/// </summary>
		public DateTimeOffset? aTimeEnd
		{
			get
			{
				return mmTimeEnd;
			}
			set
			{
                mmTimeEnd = value;
			}
		}

        private String mmChannels;
		/// <summary>
		/// Video channels included in exported image
		/// </summary>
		public String aChannels
		{
			get
			{
				return mmChannels;
			}
			set
			{
                mmChannels = value;
			}
		}

        private String mmClientHost;
		/// <summary>
		/// Video Client host name
		/// </summary>
		public String aClientHost
		{
			get
			{
				return mmClientHost;
			}
			set
			{
                mmClientHost = value;
			}
		}

        /// <summary>
        /// Null means the client type is unknown or not given; it is kept apart from any real enum
        /// value.
        /// </summary>
        private ElleviaPlcClientType? mmClientType;
		/// <summary>
		/// Video Client type
		/// </summary>
		public ElleviaPlcClientType? aClientType
		{
			get
			{
				return mmClientType;
			}
			set
			{
                mmClientType = value;
			}
		}

        private String mmClientAccount;
		/// <summary>
		/// Video Client account name
		/// </summary>
		public String aClientAccount
		{
			get
			{
				return mmClientAccount;
			}
			set
			{
                mmClientAccount = value;
			}
		}

        /// <summary>
        /// Values are taken as given, with no checks, and null strings are stored as they are. If a
        /// step throws before the flag is set, the finally block calls Dispose(true) and lets the
        /// exception continue.
        /// </summary>
        public GCore_Action_ImageExportNotification(String initUser, String initDestination, ElleviaPlcImageExportType initDestinationType, DateTimeOffset initTimeStamp, DateTimeOffset? initTimeEnd, String initChannels, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ImageExportNotification;
                this.mmUser = initUser;
                this.mmDestination = initDestination;
                this.mmDestinationType = initDestinationType;
                this.mmTimeStamp = initTimeStamp;
                this.mmTimeEnd = initTimeEnd;
                this.mmChannels = initChannels;
                this.mmClientHost = initClientHost;
                this.mmClientType = initClientType;
                this.mmClientAccount = initClientAccount;
                mmReturnValue = true;	// all done
            }
            finally
            {
                if (!mmReturnValue)
                {
                    Dispose(true);
                }
            }
        }
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// Parameters are written only to a native action that was actually created; a null
			// pointer is returned untouched.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "User", aUser);
				Module1.SetParameter(nativeAction, "Destination", aDestination);
				Module1.SetParameter(nativeAction, "DestinationType", (int)aDestinationType);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "TimeEnd", aTimeEnd);
				Module1.SetParameter(nativeAction, "Channels", aChannels);
				Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
				// Casting the nullable enum to int? keeps null as null, while a set value such as
				// (ElleviaPlcClientType)2 is written as 2.
				Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
				Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ImageExportNotification; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ImageExportNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImageExportNotification))
			{
				// DestinationType and TimeStamp use GetValueOrDefault, so when missing they become
				// enum value 0 and default(DateTimeOffset). TimeEnd and ClientType skip that step,
				// and the (ElleviaPlcClientType?) cast maps a null int? to null.
				GCore_Action_ImageExportNotification action = new GCore_Action_ImageExportNotification(
					Module1.GetString(nativeAction, "User"),
					Module1.GetString(nativeAction, "Destination"),
					(ElleviaPlcImageExportType)Module1.GetInt32(nativeAction, "DestinationType").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "TimeEnd"),
					Module1.GetString(nativeAction, "Channels"),
					Module1.GetString(nativeAction, "ClientHost"),
					(ElleviaPlcClientType?)Module1.GetInt32(nativeAction, "ClientType"),
					Module1.GetString(nativeAction, "ClientAccount"));
				// Properties are decoded after the typed values, from the same native action.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
    }
}
