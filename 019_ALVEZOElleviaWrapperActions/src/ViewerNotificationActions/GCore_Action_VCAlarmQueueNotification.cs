using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Notification about alarm queue state
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_VCAlarmQueueNotification : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Viewer ID
		/// </summary>
		public ElleviaMediaChannelID aViewer
		{
			get
			{
				return mmViewer;
			}
			set
			{
                mmViewer = value;
			}
		}

        private ElleviaPlcViewerAlarmState mmNotification;
		/// <summary>
		/// Alarm queue state
		/// </summary>
		public ElleviaPlcViewerAlarmState aNotification
		{
			get
			{
				return mmNotification;
			}
			set
			{
                mmNotification = value;
			}
		}

        /// <summary>
        /// Instance ID of the alarm being played. It is a plain Int64 with no null state, so "no
        /// alarm" has no separate representation here.
        /// </summary>
        private Int64 mmAlarmID;
		/// <summary>
		/// Instance ID of alarm currently played by viewer
		/// </summary>
		public Int64 aAlarmID
		{
			get
			{
				return mmAlarmID;
			}
			set
			{
                mmAlarmID = value;
			}
		}

        private ElleviaEventTypeID mmTypeID;
		/// <summary>
		/// Type of alarm currently played by viewer
		/// </summary>
		public ElleviaEventTypeID aTypeID
		{
			get
			{
				return mmTypeID;
			}
			set
			{
                mmTypeID = value;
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
        /// Nullable. Null means the client type is not known.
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
        /// Copies the seven values unchecked. If any step throws, the finally block disposes the
        /// action and the exception still propagates.
        /// </summary>
        public GCore_Action_VCAlarmQueueNotification(ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmState initNotification, Int64 initAlarmID, ElleviaEventTypeID initTypeID, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_VCAlarmQueueNotification;
                this.mmViewer = initViewer;
                this.mmNotification = initNotification;
                this.mmAlarmID = initAlarmID;
                this.mmTypeID = initTypeID;
                this.mmClientHost = initClientHost;
                this.mmClientType = initClientType;
                this.mmClientAccount = initClientAccount;
                // Keep this as the final statement of the try block.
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
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
				Module1.SetParameter(nativeAction, "Notification", (int)aNotification);
				Module1.SetParameter(nativeAction, "AlarmID", aAlarmID);
				Module1.SetParameter(nativeAction, "TypeID", aTypeID);
				Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
				Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
				Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCAlarmQueueNotification; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCAlarmQueueNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAlarmQueueNotification))
			{
				GCore_Action_VCAlarmQueueNotification action = new GCore_Action_VCAlarmQueueNotification(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					(ElleviaPlcViewerAlarmState)Module1.GetInt32(nativeAction, "Notification").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "AlarmID").GetValueOrDefault(),
					Module1.GetEventType(nativeAction, "TypeID"),
					Module1.GetString(nativeAction, "ClientHost"),
					(ElleviaPlcClientType?)Module1.GetInt32(nativeAction, "ClientType"),
					Module1.GetString(nativeAction, "ClientAccount"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
    }
}
