/*
 * Holds a viewer show-alarm-by-instance action as event data: the viewer, a 64-bit alarm
 * identifier and an alarm play mode, read from the action when constructed.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerShowAlarmByInstanceEventArgs : EventArgs
	{
		private ElleviaMediaChannelID			m_Viewer;
		private long						m_AlarmID;
		/// <summary>
		/// Uses the alarm play-mode enum, not the viewer play-mode type used by the connect and
		/// jump arguments.
		/// </summary>
		private ElleviaPlcViewerAlarmPlayMode	m_PlayMode;

		public GCore_Action_ViewerShowAlarmByInstanceEventArgs( GCore_Action_ViewerShowAlarmByInstance initAction )
		{
			aViewer   = initAction.aViewer;
			aAlarmID  = initAction.aAlarmID;
			aPlayMode = initAction.aPlayMode;
		}

		private GCore_Action_ViewerShowAlarmByInstanceEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public long aAlarmID { get => m_AlarmID; set => m_AlarmID = value; }
		public ElleviaPlcViewerAlarmPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
	}
}
