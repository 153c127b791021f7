/*
 * Holds the camera identifier of a zoom-stop action as event data. Unlike zoom in and zoom out, it
 * carries no speed.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ZoomStopEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Camera;

		public GCore_Action_ZoomStopEventArgs( GCore_Action_ZoomStop initAction )
		{
			aCamera = initAction.aCamera;
		}

		/// <summary>
		/// Private, so instances come only from an action.
		/// </summary>
		private GCore_Action_ZoomStopEventArgs()
		{
		}

		public ElleviaMediaChannelID aCamera { get => m_Camera; set => m_Camera = value; }
	}
}
