/*
 * Event data for a viewer set-play-mode action: the viewer identifier, the play mode and an
 * integer speed, all read from the action in the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerSetPlayModeEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		private ElleviaPlcViewerPlayMode	m_PlayMode;
		/// <summary>
		/// A plain int with no range check here, so zero and negative values pass through as stored
		/// on the action.
		/// </summary>
		private int						m_PlaySpeed;

		public GCore_Action_ViewerSetPlayModeEventArgs( GCore_Action_ViewerSetPlayMode initAction )
		{
			aViewer    = initAction.aViewer;
			aPlayMode  = initAction.aPlayMode;
			aPlaySpeed = initAction.aPlaySpeed;
		}

		private GCore_Action_ViewerSetPlayModeEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaPlcViewerPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
		public int aPlaySpeed { get => m_PlaySpeed; set => m_PlaySpeed = value; }
	}
}
