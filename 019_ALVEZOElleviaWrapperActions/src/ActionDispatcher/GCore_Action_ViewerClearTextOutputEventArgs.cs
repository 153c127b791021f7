/*
 * Carries the viewer identifier of a clear-text-output action as event data, taken from the action
 * by the only public constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerClearTextOutputEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;

		public GCore_Action_ViewerClearTextOutputEventArgs( GCore_Action_ViewerClearTextOutput initAction )
		{
			// Throws NullReferenceException when initAction is null.
			aViewer         = initAction.aViewer;
		}

		private GCore_Action_ViewerClearTextOutputEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
	}
}
