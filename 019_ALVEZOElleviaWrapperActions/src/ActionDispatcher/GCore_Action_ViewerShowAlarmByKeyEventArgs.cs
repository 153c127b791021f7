/*
 * Event data for a viewer show-alarm-by-key action. It holds the viewer, a 64-bit key and an alarm
 * play mode, taken from the action in the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerShowAlarmByKeyEventArgs : EventArgs
	{
		private ElleviaMediaChannelID			m_Viewer;
		/// <summary>
		/// A non-nullable long, unlike the optional key in the show-alarm-by-type arguments, so it
		/// always holds a number.
		/// </summary>
		private long						m_ForeignKey;
		private ElleviaPlcViewerAlarmPlayMode	m_PlayMode;

		public GCore_Action_ViewerShowAlarmByKeyEventArgs( GCore_Action_ViewerShowAlarmByKey initAction )
		{
			aViewer     = initAction.aViewer;
			aForeignKey = initAction.aForeignKey;
			aPlayMode   = initAction.aPlayMode;
		}

		private GCore_Action_ViewerShowAlarmByKeyEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public long aForeignKey { get => m_ForeignKey; set => m_ForeignKey = value; }
		public ElleviaPlcViewerAlarmPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
	}
}
