using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_PanLeftEventArgs
	
	/// <summary>
    ///   Class GCore_Action_PanLeftEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_PanLeftEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_PanLeftEventArgs EventArgs object
        /// </summary>
		public GCore_Action_PanLeftEventArgs (GCore_Action_PanLeft initAction)
		{
			// initAction must not be null. aSpeed is copied as given, with no range check or sign
			// change.
			this.aCamera = initAction.aCamera;
			this.aSpeed = initAction.aSpeed;
		}		
		/// <summary>
		/// This private constructor requires an action.
		/// </summary>
		private GCore_Action_PanLeftEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_PanLeftEventArgs.aCamera 
        /// </summary>
		private ElleviaMediaChannelID _aCamera;
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PanLeftEventArgs.aSpeed 
        /// </summary>
		private System.Int32 _aSpeed;
		public System.Int32 aSpeed
		{
			get { return _aSpeed; }
			set { _aSpeed = value; }
		}
		
		#endregion
	}
	#endregion
	
}
