using System;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DefaultPosSave.
	/// </summary>
	public class GCore_Action_DefaultPosSaveEventArgs : EventArgs
	{
		/// <summary>
		/// The camera to store its current position as default position
		/// </summary>
		ElleviaMediaChannelID _aCamera;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DefaultPosSaveEventArgs (GCore_Action_DefaultPosSave initAction) {
			// This holds only the channel ID. The position itself is not part of this event.
			aCamera = initAction.aCamera;
		}

		/// <summary>
		/// This private parameterless constructor leaves aCamera at its default.
		/// </summary>
		GCore_Action_DefaultPosSaveEventArgs()
		{
		}

		/// <summary>
		/// The camera to store its current position as default position
		/// </summary>
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}

	}
}
