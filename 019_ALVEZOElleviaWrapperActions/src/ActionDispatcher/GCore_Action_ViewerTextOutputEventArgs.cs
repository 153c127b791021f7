/*
 * Carries a viewer text-output action as event data: the viewer identifier and a text string, both
 * read from the action in the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerTextOutputEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;
		private string				m_Text;

		public GCore_Action_ViewerTextOutputEventArgs( GCore_Action_ViewerTextOutput initAction )
		{
			aViewer   = initAction.aViewer;
			// The text is stored as given, including null or empty strings.
			aText     = initAction.aText;
		}

		private GCore_Action_ViewerTextOutputEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public string aText { get => m_Text; set => m_Text = value; }
	}
}
