/*
 * Wraps a viewer select action as event data that carries only the viewer identifier.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerSelectEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;

		public GCore_Action_ViewerSelectEventArgs( GCore_Action_ViewerSelect initAction )
		{
			// A null initAction throws NullReferenceException on this read.
			aViewer = initAction.aViewer;
		}

		private GCore_Action_ViewerSelectEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
	}
}
