/*
 * Event data for a viewer-connected notification. It holds the viewer, channel and play mode, plus
 * the client host, type and account, all read from the action by the constructor. It has the
 * connect arguments' fields, extended with client details in the same order. The setters are
 * public, so values can change after construction.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerConnectedEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		private ElleviaMediaChannelID		m_Channel;
		private ElleviaPlcViewerPlayMode	m_PlayMode;
		private string					m_ClientHost;
		/// <summary>
		/// Nullable, so a null on the action passes through unchanged. m_PlayMode is a plain enum
		/// and always holds a value.
		/// </summary>
		private ElleviaPlcClientType?		m_ClientType;
		private string					m_ClientAccount;

		public GCore_Action_ViewerConnectedEventArgs( GCore_Action_ViewerConnected initAction )
		{
			aViewer         = initAction.aViewer;
			aChannel        = initAction.aChannel;
			aPlayMode       = initAction.aPlayMode;
			aClientHost     = initAction.aClientHost;
			aClientType     = initAction.aClientType;
			aClientAccount  = initAction.aClientAccount;
		}

		private GCore_Action_ViewerConnectedEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaMediaChannelID aChannel { get => m_Channel; set => m_Channel = value; }
		public ElleviaPlcViewerPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
		public string aClientHost { get => m_ClientHost; set => m_ClientHost = value; }
		public ElleviaPlcClientType? aClientType { get => m_ClientType; set => m_ClientType = value; }
		public string aClientAccount { get => m_ClientAccount; set => m_ClientAccount = value; }
	}
}
