/*
 * Turns a viewer-cleared notification action into event data. The constructor reads the viewer
 * identifier and the client host, type and account from the action once. Every property has a
 * public setter, so a handler can overwrite what the constructor stored.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerClearedEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;
		private string				m_ClientHost;
		/// <summary>
		/// Nullable, so a null client type on the action stays null here instead of becoming the
		/// enum's default value.
		/// </summary>
		private ElleviaPlcClientType?	m_ClientType;
		private string				m_ClientAccount;

		public GCore_Action_ViewerClearedEventArgs( GCore_Action_ViewerCleared initAction )
		{
			aViewer         = initAction.aViewer;
			aClientHost     = initAction.aClientHost;
			aClientType     = initAction.aClientType;
			aClientAccount  = initAction.aClientAccount;
		}

		private GCore_Action_ViewerClearedEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public string aClientHost { get => m_ClientHost; set => m_ClientHost = value; }
		public ElleviaPlcClientType? aClientType { get => m_ClientType; set => m_ClientType = value; }
		public string aClientAccount { get => m_ClientAccount; set => m_ClientAccount = value; }
	}
}
