using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_ChangeCameraProfile.
	/// </summary>
	public class GCore_Action_ChangeCameraProfileEventArgs : EventArgs
	{
		/// <summary>
		/// The Hardware Module this Camera Profile is applied to. If empty, the Global Settings are affected
		/// </summary>
		ElleviaResourceID _aHardwareModule;
		/// <summary>
		/// The Camera Profile ID (AD2) of the Camera Profile being applied now
		/// </summary>
		ElleviaResourceID _aCameraProfile;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_ChangeCameraProfileEventArgs (GCore_Action_ChangeCameraProfile initAction) {
			// An empty hardware module means the global settings are affected. Handlers must check
			// for that case before they look up a specific module.
			aHardwareModule = initAction.aHardwareModule;
			aCameraProfile = initAction.aCameraProfile;
		}

		/// <summary>
		/// This private parameterless constructor leaves both IDs at their defaults, so only the
		/// action constructor fills them.
		/// </summary>
		GCore_Action_ChangeCameraProfileEventArgs()
		{
		}

		/// <summary>
		/// The Hardware Module this Camera Profile is applied to. If empty, the Global Settings are affected
		/// </summary>
		public ElleviaResourceID aHardwareModule
		{
			get { return _aHardwareModule; }
			set { _aHardwareModule = value; }
		}

		/// <summary>
		/// The Camera Profile ID (AD2) of the Camera Profile being applied now
		/// </summary>
		public ElleviaResourceID aCameraProfile
		{
			// The profile ID is copied unchanged. Like every property here, it stays settable
			// after construction, so a handler can overwrite what later handlers see.
			get { return _aCameraProfile; }
			set { _aCameraProfile = value; }
		}

	}
}
