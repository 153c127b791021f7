using System;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DefaultPosCallUp.
	/// </summary>
	public class GCore_Action_DefaultPosCallUpEventArgs : EventArgs
	{
		/// <summary>
		/// Name of the camera we just want to go to its default position
		/// </summary>
		ElleviaMediaChannelID _aCamera;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DefaultPosCallUpEventArgs (GCore_Action_DefaultPosCallUp initAction) {
			// This holds only the channel ID of the camera that should move to its default
			// position.
			aCamera = initAction.aCamera;
		}

		/// <summary>
		/// This private parameterless constructor leaves aCamera at its default.
		/// </summary>
		GCore_Action_DefaultPosCallUpEventArgs()
		{
		}

		/// <summary>
		/// Name of the camera we just want to go to its default position
		/// </summary>
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}

	}
}
