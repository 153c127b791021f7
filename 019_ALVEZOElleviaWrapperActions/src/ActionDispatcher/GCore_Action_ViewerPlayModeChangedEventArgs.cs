/*
 * Turns a viewer play-mode-changed notification into event data. The constructor reads seven
 * values from the action in one pass: viewer, channel, play mode, an optional channel time, and
 * the client host, type and account. All properties have public setters, so a handler can change
 * them after construction. It has the fields of the selection-changed and connected arguments,
 * plus the channel time.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerPlayModeChangedEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		private ElleviaMediaChannelID		m_Channel;
		private ElleviaPlcViewerPlayMode	m_PlayMode;
		/// <summary>
		/// Nullable, unlike the DateTimeOffset in the play-from-time arguments, so a null time on
		/// the action remains null.
		/// </summary>
		private DateTimeOffset?			m_ChannelTime;
		private string					m_ClientHost;
		private ElleviaPlcClientType?		m_ClientType;
		private string					m_ClientAccount;

		public GCore_Action_ViewerPlayModeChangedEventArgs( GCore_Action_ViewerPlayModeChanged initAction )
		{
			aViewer         = initAction.aViewer;
			aChannel        = initAction.aChannel;
			aPlayMode       = initAction.aPlayMode;
			aChannelTime    = initAction.aChannelTime;
			aClientHost     = initAction.aClientHost;
			aClientType     = initAction.aClientType;
			aClientAccount  = initAction.aClientAccount;
		}

		private GCore_Action_ViewerPlayModeChangedEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaMediaChannelID aChannel { get => m_Channel; set => m_Channel = value; }
		public ElleviaPlcViewerPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
		public DateTimeOffset? aChannelTime { get => m_ChannelTime; set => m_ChannelTime = value; }
		public string aClientHost { get => m_ClientHost; set => m_ClientHost = value; }
		public ElleviaPlcClientType? aClientType { get => m_ClientType; set => m_ClientType = value; }
		public string aClientAccount { get => m_ClientAccount; set => m_ClientAccount = value; }
	}
}
