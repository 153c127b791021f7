/*
 * Carries a GCore_Action_MoveToBySpeed as event data: the constructor copies the camera channel
 * and two speed values, and each stays in a private field behind an unchecked get/set property.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_MoveToBySpeedEventArgs
	
	/// <summary>
    ///   Class GCore_Action_MoveToBySpeedEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_MoveToBySpeedEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_MoveToBySpeedEventArgs EventArgs object
        /// </summary>
		public GCore_Action_MoveToBySpeedEventArgs (GCore_Action_MoveToBySpeed initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aSpeedAlpha = initAction.aSpeedAlpha;
			this.aSpeedBeta = initAction.aSpeedBeta;
		}		
		private GCore_Action_MoveToBySpeedEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_MoveToBySpeedEventArgs.aCamera 
        /// </summary>
		private ElleviaMediaChannelID _aCamera;
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToBySpeedEventArgs.aSpeedAlpha 
        /// </summary>
		private System.Double _aSpeedAlpha;
		/// <summary>
		/// Both speeds are plain doubles and always hold a value, unlike the nullable speeds of the
		/// absolute and relative move event args. A double can also hold NaN or infinity, which
		/// these setters accept.
		/// </summary>
		public System.Double aSpeedAlpha
		{
			get { return _aSpeedAlpha; }
			set { _aSpeedAlpha = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToBySpeedEventArgs.aSpeedBeta 
        /// </summary>
		private System.Double _aSpeedBeta;
		public System.Double aSpeedBeta
		{
			get { return _aSpeedBeta; }
			set { _aSpeedBeta = value; }
		}
		
		#endregion
	}
	#endregion
	
}
