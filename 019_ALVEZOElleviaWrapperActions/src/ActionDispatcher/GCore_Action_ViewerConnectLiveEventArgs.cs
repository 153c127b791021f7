/*
 * Event data for a viewer live-connect action, holding the viewer and channel identifiers read
 * from it. Unlike the connect arguments, it carries no play mode.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerConnectLiveEventArgs : EventArgs
	{
		private ElleviaMediaChannelID		m_Viewer;
		private ElleviaMediaChannelID		m_Channel;

		public GCore_Action_ViewerConnectLiveEventArgs( GCore_Action_ViewerConnectLive initAction )
		{
			aViewer   = initAction.aViewer;
			aChannel  = initAction.aChannel;
		}

		/// <summary>
		/// Private, so outside code can create one only through the action-taking constructor.
		/// </summary>
		private GCore_Action_ViewerConnectLiveEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaMediaChannelID aChannel { get => m_Channel; set => m_Channel = value; }
	}
}
