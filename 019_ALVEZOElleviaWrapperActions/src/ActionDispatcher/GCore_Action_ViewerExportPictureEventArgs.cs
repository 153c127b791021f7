/*
 * Packs a viewer export-picture action into event data: the viewer identifier and a file path
 * string, both read from the action when constructed.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerExportPictureEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;
		private string				m_FilePath;

		public GCore_Action_ViewerExportPictureEventArgs( GCore_Action_ViewerExportPicture initAction )
		{
			aViewer   = initAction.aViewer;
			// The path is taken as given. Null or empty strings are stored without any check.
			aFilePath = initAction.aFilePath;
		}

		private GCore_Action_ViewerExportPictureEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public string aFilePath { get => m_FilePath; set => m_FilePath = value; }
	}
}
