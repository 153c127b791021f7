/*
 * Wraps a viewer maximize action as event data: the viewer identifier and a flag, both read from
 * the action in the constructor.
 */
using System;
using System.Runtime.InteropServices;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ViewerMaximizeEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Viewer;
		private bool				m_Maximize;

		public GCore_Action_ViewerMaximizeEventArgs( GCore_Action_ViewerMaximize initAction )
		{
			aViewer   = initAction.aViewer;
			aMaximize = initAction.aMaximize;
		}

		private GCore_Action_ViewerMaximizeEventArgs()
		{
		}

		public ElleviaMediaChannelID aViewer { get => m_Viewer; set => m_Viewer = value; }
		public bool aMaximize
		{
			// The MarshalAs U1 attributes make the flag cross an interop boundary as a one-byte
			// value, both on return and on input.
			[return: MarshalAs(UnmanagedType.U1)]
			get => m_Maximize;
			[param: MarshalAs(UnmanagedType.U1)]
			set => m_Maximize = value;
		}
	}
}
