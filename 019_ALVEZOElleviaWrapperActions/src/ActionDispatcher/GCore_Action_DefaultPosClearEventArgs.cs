using System;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DefaultPosClear.
	/// </summary>
	public class GCore_Action_DefaultPosClearEventArgs : EventArgs
	{
		/// <summary>
		/// The camera whose default position we want to clear
		/// </summary>
		ElleviaMediaChannelID _aCamera;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DefaultPosClearEventArgs (GCore_Action_DefaultPosClear initAction) {
			// This holds only the channel ID of the camera whose default position is to be
			// cleared.
			aCamera = initAction.aCamera;
		}

		/// <summary>
		/// This private parameterless constructor leaves aCamera at its default.
		/// </summary>
		GCore_Action_DefaultPosClearEventArgs()
		{
		}

		/// <summary>
		/// The camera whose default position we want to clear
		/// </summary>
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}

	}
}
