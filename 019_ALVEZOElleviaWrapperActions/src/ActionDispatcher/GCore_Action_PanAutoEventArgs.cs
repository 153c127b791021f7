using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_PanAutoEventArgs
	
	/// <summary>
    ///   Class GCore_Action_PanAutoEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_PanAutoEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_PanAutoEventArgs EventArgs object
        /// </summary>
		public GCore_Action_PanAutoEventArgs (GCore_Action_PanAuto initAction)
		{
			// initAction must not be null. aModus is an Int32 passed on unchecked.
			this.aCamera = initAction.aCamera;
			this.aModus = initAction.aModus;
		}		
		/// <summary>
		/// This private constructor requires an action.
		/// </summary>
		private GCore_Action_PanAutoEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_PanAutoEventArgs.aCamera 
        /// </summary>
		private ElleviaMediaChannelID _aCamera;
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PanAutoEventArgs.aModus 
        /// </summary>
		private System.Int32 _aModus;
		public System.Int32 aModus
		{
			get { return _aModus; }
			set { _aModus = value; }
		}
		
		#endregion
	}
	#endregion
	
}
