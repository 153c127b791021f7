using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_PanStopEventArgs
	
	/// <summary>
    ///   Class GCore_Action_PanStopEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_PanStopEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_PanStopEventArgs EventArgs object
        /// </summary>
		public GCore_Action_PanStopEventArgs (GCore_Action_PanStop initAction)
		{
			// initAction must not be null. Only the camera is carried, since a stop needs no
			// speed.
			this.aCamera = initAction.aCamera;
		}		
		/// <summary>
		/// This private constructor requires an action.
		/// </summary>
		private GCore_Action_PanStopEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_PanStopEventArgs.aCamera 
        /// </summary>
		private ElleviaMediaChannelID _aCamera;
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
		
		#endregion
	}
	#endregion
	
}
