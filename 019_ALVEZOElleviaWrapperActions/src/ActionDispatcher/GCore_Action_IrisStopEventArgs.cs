/*
 * Carries the camera of a GCore_Action_IrisStop as an EventArgs. It has the same single-field
 * shape as the open and close args.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IrisStopEventArgs : System.EventArgs
	{
		ElleviaMediaChannelID camera;
		public ElleviaMediaChannelID aCamera { get => camera; set => camera = value; }
		/// <summary>
		/// Reads aCamera once, so later changes to the action do not show here. A null initAction
		/// throws NullReferenceException.
		/// </summary>
		public GCore_Action_IrisStopEventArgs(GCore_Action_IrisStop initAction)
		{
			this.aCamera = initAction.aCamera;
		}
		GCore_Action_IrisStopEventArgs()
		{
		}
	}
}
