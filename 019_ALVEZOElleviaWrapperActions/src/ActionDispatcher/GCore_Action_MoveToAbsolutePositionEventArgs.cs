/*
 * Holds the arguments of a GCore_Action_MoveToAbsolutePosition for a .NET event. These are a
 * camera channel, two angles as doubles, and optional zoom, focus and per-axis speeds. The
 * constructor copies the seven members once. Each is then held in a private field behind a
 * property that accepts any value, with no range or NaN check.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_MoveToAbsolutePositionEventArgs
	
	/// <summary>
    ///   Class GCore_Action_MoveToAbsolutePositionEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_MoveToAbsolutePositionEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_MoveToAbsolutePositionEventArgs EventArgs object
        /// </summary>
		public GCore_Action_MoveToAbsolutePositionEventArgs (GCore_Action_MoveToAbsolutePosition initAction)
		{
			// These members match GCore_Action_MoveToRelativePositionEventArgs one for one in name
			// and type. The two classes differ only in the action type they read from.
			this.aCamera = initAction.aCamera;
			this.aAlpha = initAction.aAlpha;
			this.aBeta = initAction.aBeta;
			this.aZoom = initAction.aZoom;
			this.aFocus = initAction.aFocus;
			this.aSpeedAlpha = initAction.aSpeedAlpha;
			this.aSpeedBeta = initAction.aSpeedBeta;
		}		
		private GCore_Action_MoveToAbsolutePositionEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aCamera 
        /// </summary>
		private ElleviaMediaChannelID _aCamera;
		public ElleviaMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aAlpha 
        /// </summary>
		private System.Double _aAlpha;
		public System.Double aAlpha
		{
			get { return _aAlpha; }
			set { _aAlpha = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aBeta 
        /// </summary>
		private System.Double _aBeta;
		public System.Double aBeta
		{
			get { return _aBeta; }
			set { _aBeta = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aZoom 
        /// </summary>
		private Nullable<System.Double> _aZoom;
		/// <summary>
		/// aZoom, aFocus, aSpeedAlpha and aSpeedBeta are Nullable and may carry no value, while
		/// aAlpha and aBeta always hold one. For example, with aZoom empty,
		/// aZoom.GetValueOrDefault() gives 0.0 and aZoom.Value throws InvalidOperationException.
		/// </summary>
		public Nullable<System.Double> aZoom
		{
			get { return _aZoom; }
			set { _aZoom = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aFocus 
        /// </summary>
		private Nullable<System.Double> _aFocus;
		public Nullable<System.Double> aFocus
		{
			get { return _aFocus; }
			set { _aFocus = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aSpeedAlpha 
        /// </summary>
		private Nullable<System.Double> _aSpeedAlpha;
		public Nullable<System.Double> aSpeedAlpha
		{
			get { return _aSpeedAlpha; }
			set { _aSpeedAlpha = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MoveToAbsolutePositionEventArgs.aSpeedBeta 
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
