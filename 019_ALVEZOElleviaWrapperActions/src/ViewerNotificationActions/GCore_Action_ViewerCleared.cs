using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{

	/// <summary>
	/// Notification about viewer clear
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerCleared : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Viewer Channel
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
        /// Stores the viewer and client details unchecked. The strings may be null. If any step
        /// throws, Dispose(true) runs before the exception propagates.
        /// </summary>
        public GCore_Action_ViewerCleared(ElleviaMediaChannelID initViewer, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerCleared;
                this.mmViewer = initViewer;
                this.mmClientHost = initClientHost;
                this.mmClientType = initClientType;
                this.mmClientAccount = initClientAccount;
                // This must stay the last statement. Anything after it would escape the dispose on
                // failure.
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
				Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
				Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
				Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerCleared; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerCleared FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerCleared))
			{
				GCore_Action_ViewerCleared action = new GCore_Action_ViewerCleared(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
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
