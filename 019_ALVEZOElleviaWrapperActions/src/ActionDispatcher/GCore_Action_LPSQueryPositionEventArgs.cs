/*
 * Wraps a GCore_Action_LPSQueryPosition as event data: the constructor copies its tag number,
 * scanner string and data string into private fields, which are exposed through unchecked get/set
 * properties. Only these three members are carried, so no position values travel with this event.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_LPSQueryPositionEventArgs
	
	/// <summary>
    ///   Class GCore_Action_LPSQueryPositionEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_LPSQueryPositionEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_LPSQueryPositionEventArgs EventArgs object
        /// </summary>
		public GCore_Action_LPSQueryPositionEventArgs (GCore_Action_LPSQueryPosition initAction)
		{
			// aTagID is an Int32 and is copied by value. The two strings are shared references,
			// which cannot leak edits because .NET strings are immutable.
			this.aTagID = initAction.aTagID;
			this.aScannerID = initAction.aScannerID;
			this.aData = initAction.aData;
		}		
		private GCore_Action_LPSQueryPositionEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_LPSQueryPositionEventArgs.aTagID 
        /// </summary>
		private System.Int32 _aTagID;
		public System.Int32 aTagID
		{
			get { return _aTagID; }
			set { _aTagID = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSQueryPositionEventArgs.aScannerID 
        /// </summary>
		private System.String _aScannerID;
		public System.String aScannerID
		{
			get { return _aScannerID; }
			set { _aScannerID = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSQueryPositionEventArgs.aData 
        /// </summary>
		private System.String _aData;
		public System.String aData
		{
			get { return _aData; }
			set { _aData = value; }
		}
		
		#endregion
	}
	#endregion
	
}
