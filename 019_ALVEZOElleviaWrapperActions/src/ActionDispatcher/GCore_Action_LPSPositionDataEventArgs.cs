/*
 * Carries one GCore_Action_LPSPositionData reading as event data. The constructor copies thirteen
 * members from the action in one pass, and each lands in a private field behind an unchecked
 * get/set property. Values are read from the action only at construction. aZ, aLatitude,
 * aLongitude, aCellID and aTimeStamp are Nullable, so a reading may arrive without them. aX, aY
 * and aAreaID always hold a number.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_LPSPositionDataEventArgs
	
	/// <summary>
    ///   Class GCore_Action_LPSPositionDataEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_LPSPositionDataEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_LPSPositionDataEventArgs EventArgs object
        /// </summary>
		public GCore_Action_LPSPositionDataEventArgs (GCore_Action_LPSPositionData initAction)
		{
			// The order of these thirteen assignments does not matter: each reads a different
			// member of initAction and writes a different property, and the setters have no side
			// effects.
			this.aTagID = initAction.aTagID;
			this.aScannerID = initAction.aScannerID;
			this.aX = initAction.aX;
			this.aY = initAction.aY;
			this.aZ = initAction.aZ;
			this.aLatitude = initAction.aLatitude;
			this.aLongitude = initAction.aLongitude;
			this.aAreaID = initAction.aAreaID;
			this.aCellID = initAction.aCellID;
			this.aStatus = initAction.aStatus;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aData = initAction.aData;
			this.aAreaName = initAction.aAreaName;
		}		
		private GCore_Action_LPSPositionDataEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aTagID 
        /// </summary>
		private System.Int32 _aTagID;
		public System.Int32 aTagID
		{
			get { return _aTagID; }
			set { _aTagID = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aScannerID 
        /// </summary>
		private System.String _aScannerID;
		public System.String aScannerID
		{
			get { return _aScannerID; }
			set { _aScannerID = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aX 
        /// </summary>
		private System.Int64 _aX;
		/// <summary>
		/// Unlike aZ, aX and aY are plain Int64 and always hold a value, 0 included. A handler
		/// cannot tell from the type alone whether a 0 was reported or simply left at its default.
		/// </summary>
		public System.Int64 aX
		{
			get { return _aX; }
			set { _aX = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aY 
        /// </summary>
		private System.Int64 _aY;
		public System.Int64 aY
		{
			get { return _aY; }
			set { _aY = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aZ 
        /// </summary>
		private Nullable<System.Int64> _aZ;
		/// <summary>
		/// aZ has no value when HasValue is false. Reading aZ.Value then throws
		/// InvalidOperationException, whereas aZ.GetValueOrDefault() returns 0.
		/// </summary>
		public Nullable<System.Int64> aZ
		{
			get { return _aZ; }
			set { _aZ = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aLatitude 
        /// </summary>
		private Nullable<System.Double> _aLatitude;
		/// <summary>
		/// aLatitude and aLongitude are independent Nullable&lt;double&gt; values. Nothing here
		/// requires both to be set together, so a handler should check HasValue on each.
		/// </summary>
		public Nullable<System.Double> aLatitude
		{
			get { return _aLatitude; }
			set { _aLatitude = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aLongitude 
        /// </summary>
		private Nullable<System.Double> _aLongitude;
		public Nullable<System.Double> aLongitude
		{
			get { return _aLongitude; }
			set { _aLongitude = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aAreaID 
        /// </summary>
		private System.Int32 _aAreaID;
		public System.Int32 aAreaID
		{
			get { return _aAreaID; }
			set { _aAreaID = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aCellID 
        /// </summary>
		private Nullable<System.Int32> _aCellID;
		public Nullable<System.Int32> aCellID
		{
			get { return _aCellID; }
			set { _aCellID = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aStatus 
        /// </summary>
		private ElleviaPlcLpsStatus _aStatus;
		public ElleviaPlcLpsStatus aStatus
		{
			get { return _aStatus; }
			set { _aStatus = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aTimeStamp 
        /// </summary>
		private Nullable<DateTimeOffset> _aTimeStamp;
		/// <summary>
		/// Here aTimeStamp is Nullable&lt;DateTimeOffset&gt;, unlike the plain DateTimeOffset of
		/// the LPR, NPR, POS and media channel event args. A handler must test HasValue before
		/// comparing or formatting it.
		/// </summary>
		public Nullable<DateTimeOffset> aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aData 
        /// </summary>
		private System.String _aData;
		public System.String aData
		{
			get { return _aData; }
			set { _aData = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPSPositionDataEventArgs.aAreaName 
        /// </summary>
		private System.String _aAreaName;
		public System.String aAreaName
		{
			get { return _aAreaName; }
			set { _aAreaName = value; }
		}
		
		#endregion
	}
	#endregion
	
}
