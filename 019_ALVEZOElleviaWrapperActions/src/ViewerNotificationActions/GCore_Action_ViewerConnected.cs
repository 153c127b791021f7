using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Notification about viewer connect
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerConnected : ElleviaAction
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
        /// Stores the viewer, channel, play mode and client details unchecked. Viewer and channel
        /// share a type, so swapping them compiles silently. If any step throws, the finally block
        /// disposes the action and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerConnected(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerConnected;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
                this.mmClientHost = initClientHost;
                this.mmClientType = initClientType;
                this.mmClientAccount = initClientAccount;
                // Keep this last so that every earlier failure is disposed.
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
    }

}
