/*
 * Event data for a viewer play-from-time action: viewer, channel, play mode and a point in time.
 * The constructor reads each of them once from the action, and public setters let handlers replace
 * them later.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerPlayFromTimeEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		private ElleviaMediaChannelID		m_Channel;
		private ElleviaPlcViewerPlayMode	m_PlayMode;
		/// <summary>
		/// DateTimeOffset keeps the offset together with the time. As a non-nullable struct, it
		/// always holds a value.
		/// </summary>
		private DateTimeOffset			m_Time;

		public GCore_Action_ViewerPlayFromTimeEventArgs( GCore_Action_ViewerPlayFromTime initAction )
		{
			aViewer   = initAction.aViewer;
			aChannel  = initAction.aChannel;
			aPlayMode = initAction.aPlayMode;
			aTime     = initAction.aTime;
		}

		private GCore_Action_ViewerPlayFromTimeEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaMediaChannelID aChannel { get => m_Channel; set => m_Channel = value; }
		public ElleviaPlcViewerPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
		public DateTimeOffset aTime { get => m_Time; set => m_Time = value; }
	}
}
