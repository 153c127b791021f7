/*
 * Holds the arguments of a GCore_Action_MoveToRelativePosition for a .NET event. These are a
 * camera channel, two doubles named aAlpha and aBeta, and optional zoom, focus and per-axis
 * speeds. The constructor reads the seven members once and keeps them in private fields. The
 * get/set properties store whatever they are given, and handlers may overwrite them.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_MoveToRelativePositionEventArgs
	
	/// <summary>
    ///   Class GCore_Action_MoveToRelativePositionEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_MoveToRelativePositionEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_MoveToRelativePositionEventArgs EventArgs object
        /// </summary>
		public GCore_Action_MoveToRelativePositionEventArgs (GCore_Action_MoveToRelativePosition initAction)
		{
			// The seven members are copied in declaration order. The double and Nullable<double>
			// values are value types, so a later reassignment of the action's members cannot reach
			// these fields.
			this.aCamera = initAction.aCamera;
			this.aAlpha = initAction.aAlpha;
			this.aBeta = initAction.aBeta;
			this.aZoom = initAction.aZoom;
			this.aFocus = initAction.aFocus;
			this.aSpeedAlpha = initAction.aSpeedAlpha;
			this.aSpeedBeta = initAction.aSpeedBeta;
		}		
		private GCore_Action_MoveToRelativePositionEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aCamera 
        /// </summary>
		private ElleviaMediaChannelID _aCamera;
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aAlpha 
        /// </summary>
		private System.Double _aAlpha;
		public System.Double aAlpha
		{
			get { return _aAlpha; }
			set { _aAlpha = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aBeta 
        /// </summary>
		private System.Double _aBeta;
		public System.Double aBeta
		{
			get { return _aBeta; }
			set { _aBeta = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aZoom 
        /// </summary>
		private Nullable<System.Double> _aZoom;
		/// <summary>
		/// Nullable&lt;double&gt; lets the four optional settings travel without a value. A lifted
		/// comparison such as aZoom &gt; 1.0 is simply false when aZoom is empty, so handlers
		/// should test HasValue before treating false as a real result.
		/// </summary>
		public Nullable<System.Double> aZoom
		{
			get { return _aZoom; }
			set { _aZoom = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aFocus 
        /// </summary>
		private Nullable<System.Double> _aFocus;
		public Nullable<System.Double> aFocus
		{
			get { return _aFocus; }
			set { _aFocus = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aSpeedAlpha 
        /// </summary>
		private Nullable<System.Double> _aSpeedAlpha;
		public Nullable<System.Double> aSpeedAlpha
		{
			get { return _aSpeedAlpha; }
			set { _aSpeedAlpha = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToRelativePositionEventArgs.aSpeedBeta 
        /// </summary>
		private Nullable<System.Double> _aSpeedBeta;
		public Nullable<System.Double> aSpeedBeta
		{
			get { return _aSpeedBeta; }
			set { _aSpeedBeta = value; }
		}
		
		#endregion
	}
	#endregion
	
}
