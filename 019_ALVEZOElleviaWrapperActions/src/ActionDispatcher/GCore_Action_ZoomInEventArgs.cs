/*
 * Wraps a zoom-in camera action as event data: the camera identifier and an integer speed, both
 * read from the action in the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ZoomInEventArgs : EventArgs
	{
		private ElleviaMediaChannelID	m_Camera;
		/// <summary>
		/// Stored as given, with no sign or range check.
		/// </summary>
		private int					m_Speed;

		public GCore_Action_ZoomInEventArgs( GCore_Action_ZoomIn initAction )
		{
			aCamera = initAction.aCamera;
			aSpeed  = initAction.aSpeed;
		}

		private GCore_Action_ZoomInEventArgs()
		{
		}

		public ElleviaMediaChannelID aCamera { get => m_Camera; set => m_Camera = value; }
		public int aSpeed { get => m_Speed; set => m_Speed = value; }
	}
}
