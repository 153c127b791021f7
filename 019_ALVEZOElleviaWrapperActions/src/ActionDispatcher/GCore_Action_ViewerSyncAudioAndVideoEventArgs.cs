/*
 * Event data for a viewer sync-audio-and-video action: the viewer identifier and an on/off flag,
 * both read from the action in the constructor.
 */
using System;
using System.Runtime.InteropServices;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerSyncAudioAndVideoEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;
		private bool				m_EnableSync;

		public GCore_Action_ViewerSyncAudioAndVideoEventArgs( GCore_Action_ViewerSyncAudioAndVideo initAction )
		{
			aViewer     = initAction.aViewer;
			aEnableSync = initAction.aEnableSync;
		}

		private GCore_Action_ViewerSyncAudioAndVideoEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public bool aEnableSync
		{
			// MarshalAs U1 marshals the flag as a single byte when the accessors are called across
			// interop.
			[return: MarshalAs(UnmanagedType.U1)]
			get => m_EnableSync;
			[param: MarshalAs(UnmanagedType.U1)]
			set => m_EnableSync = value;
		}
	}
}
