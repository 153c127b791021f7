/*
 * Holds the data of a viewer connect action: the viewer and channel identifiers and the play mode.
 * The constructor reads all three from the action.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerConnectEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		/// <summary>
		/// Has the same type as m_Viewer. The constructor pairs the values by name, aViewer to
		/// aViewer and aChannel to aChannel.
		/// </summary>
		private ElleviaMediaChannelID		m_Channel;
		private ElleviaPlcViewerPlayMode	m_PlayMode;

		public GCore_Action_ViewerConnectEventArgs( GCore_Action_ViewerConnect initAction )
		{
			aViewer   = initAction.aViewer;
			aChannel  = initAction.aChannel;
			aPlayMode = initAction.aPlayMode;
		}

		private GCore_Action_ViewerConnectEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaMediaChannelID aChannel { get => m_Channel; set => m_Channel = value; }
		public ElleviaPlcViewerPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
	}
}
