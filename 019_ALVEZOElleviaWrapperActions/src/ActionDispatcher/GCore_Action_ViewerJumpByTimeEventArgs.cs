/*
 * Event data for a viewer jump-by-time action. The constructor reads the viewer, channel, play
 * mode and a whole-second count from the action.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerJumpByTimeEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		private ElleviaMediaChannelID		m_Channel;
		private ElleviaPlcViewerPlayMode	m_PlayMode;
		/// <summary>
		/// A plain int, so it can be negative or zero. The constructor stores whatever the action
		/// holds, with no range check.
		/// </summary>
		private int						m_TimeInSec;

		public GCore_Action_ViewerJumpByTimeEventArgs( GCore_Action_ViewerJumpByTime initAction )
		{
			aViewer    = initAction.aViewer;
			aChannel   = initAction.aChannel;
			aPlayMode  = initAction.aPlayMode;
			aTimeInSec = initAction.aTimeInSec;
		}

		private GCore_Action_ViewerJumpByTimeEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaMediaChannelID aChannel { get => m_Channel; set => m_Channel = value; }
		public ElleviaPlcViewerPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
		public int aTimeInSec { get => m_TimeInSec; set => m_TimeInSec = value; }
	}
}
