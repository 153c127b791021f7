/*
 * Carries a notification that a viewer's play mode changed. It records the viewer and channel, the
 * new play mode, an optional channel time, and the client host, type and account. The constructor
 * stores the seven values. ToNativeAction writes them into a native action under fixed names, and
 * FromNativeAction reads the same names back. The channel time and the client type are nullable
 * and keep null both ways. A missing play mode becomes enum value 0.
 */
using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Notification about viewer play mode changed
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerPlayModeChanged : ElleviaAction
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

        private ElleviaMediaChannelID mmChannel;
		/// <summary>
		/// Channel ID
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get
			{
				return mmChannel;
			}
			set
			{
                mmChannel = value;
			}
		}

        /// <summary>
        /// Exchanged with the native action as an int and cast back to this enum on reading.
        /// </summary>
        private ElleviaPlcViewerPlayMode mmPlayMode;
		/// <summary>
		/// Viewer play mode
		/// </summary>
		public ElleviaPlcViewerPlayMode aPlayMode
		{
			get
			{
				return mmPlayMode;
			}
			set
			{
                mmPlayMode = value;
			}
		}

        /// <summary>
        /// Nullable so that a change reported without a channel position stays null. It is written
        /// and read without GetValueOrDefault, so it never turns into default(DateTimeOffset).
        /// </summary>
        private DateTimeOffset? mmChannelTime;
		/// <summary>
		/// Channel timestamp
		/// </summary>
		public DateTimeOffset? aChannelTime
		{
			get
			{
				return mmChannelTime;
			}
			set
			{
                mmChannelTime = value;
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
        /// ActionCode is set first, then the seven fields, then the flag. If any of these steps
        /// throws, the finally block calls Dispose(true) and the exception goes on to the caller.
        /// </summary>
        public GCore_Action_ViewerPlayModeChanged(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode, DateTimeOffset? initChannelTime, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerPlayModeChanged;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
                this.mmChannelTime = initChannelTime;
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
			// No parameters are written to a null native action; that null pointer is what the
			// method returns.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
				// The nullable value is passed as it is, so null reaches the native action as
				// null.
				Module1.SetParameter(nativeAction, "ChannelTime", aChannelTime);
				Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
				// The int? cast keeps a null client type null and turns a set value such as type 1
				// into 1.
				Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
				Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerPlayModeChanged; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerPlayModeChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Returns null for native actions holding any other code, before any parameter is
			// read.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerPlayModeChanged))
			{
				// PlayMode uses GetValueOrDefault, so an absent value becomes enum value 0.
				// ChannelTime and ClientType are passed through as nullable, so absent values stay
				// null.
				GCore_Action_ViewerPlayModeChanged action = new GCore_Action_ViewerPlayModeChanged(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaPlcViewerPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "ChannelTime"),
					Module1.GetString(nativeAction, "ClientHost"),
					(ElleviaPlcClientType?)Module1.GetInt32(nativeAction, "ClientType"),
					Module1.GetString(nativeAction, "ClientAccount"));
				// Properties are filled from the same native action after construction.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

}
