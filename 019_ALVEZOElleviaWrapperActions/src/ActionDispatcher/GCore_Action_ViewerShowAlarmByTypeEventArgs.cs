/*
 * Wraps a viewer show-alarm-by-type action as event data: the viewer, an event type identifier, an
 * optional key and an alarm play mode, all read from the action by the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerShowAlarmByTypeEventArgs : EventArgs
	{
		private ElleviaMediaChannelID			m_Viewer;
		private ElleviaEventTypeID				m_TypeID;
		/// <summary>
		/// Nullable long, so a null key on the action stays null here. Compare the required key of
		/// the by-key arguments.
		/// </summary>
		private long?						m_ForeignKey;
		private ElleviaPlcViewerAlarmPlayMode	m_PlayMode;

		public GCore_Action_ViewerShowAlarmByTypeEventArgs( GCore_Action_ViewerShowAlarmByType initAction )
		{
			aViewer     = initAction.aViewer;
			aTypeID     = initAction.aTypeID;
			aForeignKey = initAction.aForeignKey;
			aPlayMode   = initAction.aPlayMode;
		}

		private GCore_Action_ViewerShowAlarmByTypeEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public ElleviaEventTypeID aTypeID { get => m_TypeID; set => m_TypeID = value; }
		public long? aForeignKey { get => m_ForeignKey; set => m_ForeignKey = value; }
		public ElleviaPlcViewerAlarmPlayMode aPlayMode { get => m_PlayMode; set => m_PlayMode = value; }
	}
}
