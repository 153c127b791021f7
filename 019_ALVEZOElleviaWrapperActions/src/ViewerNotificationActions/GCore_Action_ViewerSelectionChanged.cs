/*
 * Carries a notification that viewer selection changed. It records the viewer and channel IDs, the
 * play mode, and the client host, type and account. The constructor stores the six values in
 * private fields. ToNativeAction writes them into a native action under fixed parameter names, and
 * FromNativeAction reads the same names back into a new instance, so the names must match on both
 * sides. Only the client type is nullable and keeps null; a missing play mode is read as enum
 * value 0.
 */
using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Notification about viewer selection changed
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerSelectionChanged : ElleviaAction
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
        /// Stored as an enum but exchanged as an int, so the numbering must match on the native
        /// side.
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
        /// Nullable to distinguish a missing client type from any real enum value.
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
        /// The fields are assigned in order, and the flag turns true only at the end. Should a step
        /// throw, the finally block calls Dispose(true) and the exception still propagates.
        /// </summary>
        public GCore_Action_ViewerSelectionChanged(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerSelectionChanged;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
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
			// Writes parameters only into a native action that exists; a null pointer is returned
			// without changes.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
				Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
				// The int? cast keeps a null client type null; a set value is written as its
				// number.
				Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
				Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerSelectionChanged; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerSelectionChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any other action code gives null, and no parameter is read.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerSelectionChanged))
			{
				// A missing PlayMode is read as null, made 0 by GetValueOrDefault, and cast to
				// enum value 0. A missing ClientType goes through the nullable cast as null.
				GCore_Action_ViewerSelectionChanged action = new GCore_Action_ViewerSelectionChanged(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaPlcViewerPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ClientHost"),
					(ElleviaPlcClientType?)Module1.GetInt32(nativeAction, "ClientType"),
					Module1.GetString(nativeAction, "ClientAccount"));
				// Properties are decoded last, from the same native action as the typed values.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

}
