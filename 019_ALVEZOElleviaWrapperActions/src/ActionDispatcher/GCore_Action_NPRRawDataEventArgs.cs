/*
 * Copies the seventeen members of a GCore_Action_NPRRawData into an EventArgs so plate text, zone
 * geometry and plate measurements reach event handlers together. The constructor reads each member
 * once from the action. Afterwards the values sit in private fields behind get/set properties that
 * store whatever they are given. Apart from the channel, timestamp and zone rectangle, every
 * member is a string, an Int32 or a Boolean.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_NPRRawDataEventArgs
	
	/// <summary>
    ///   Class GCore_Action_NPRRawDataEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_NPRRawDataEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_NPRRawDataEventArgs EventArgs object
        /// </summary>
		public GCore_Action_NPRRawDataEventArgs (GCore_Action_NPRRawData initAction)
		{
			// The first six assignments match the opening members of
			// GCore_Action_LPRRecognitionEventArgs by name and type: plate, country, channel,
			// timestamp, zone rectangle and weight. Handlers can therefore read those fields the
			// same way from either event.
			this.aPlateNo = initAction.aPlateNo;
			this.aCountry = initAction.aCountry;
			this.aChannel = initAction.aChannel;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aZoneRect = initAction.aZoneRect;
			this.aWeight = initAction.aWeight;
			this.aZoneState = initAction.aZoneState;
			this.aZonePlace = initAction.aZonePlace;
			this.aSpeed = initAction.aSpeed;
			this.aDirection = initAction.aDirection;
			this.aZoneIndex = initAction.aZoneIndex;
			this.aCurBest = initAction.aCurBest;
			this.aPlateWidth = initAction.aPlateWidth;
			this.aPlateHeight = initAction.aPlateHeight;
			this.aPlateAngle = initAction.aPlateAngle;
			this.aSymHeight = initAction.aSymHeight;
			this.aType = initAction.aType;
		}		
		/// <summary>
		/// This constructor is private, so outside code can create an instance only through the
		/// action constructor, which assigns all seventeen fields.
		/// </summary>
		private GCore_Action_NPRRawDataEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aPlateNo 
        /// </summary>
		private System.String _aPlateNo;
		public System.String aPlateNo
		{
			get { return _aPlateNo; }
			set { _aPlateNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aCountry 
        /// </summary>
		private System.String _aCountry;
		public System.String aCountry
		{
			get { return _aCountry; }
			set { _aCountry = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aChannel 
        /// </summary>
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aTimeStamp 
        /// </summary>
		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aZoneRect 
        /// </summary>
		private ElleviaRect _aZoneRect;
		public ElleviaRect aZoneRect
		{
			get { return _aZoneRect; }
			set { _aZoneRect = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aWeight 
        /// </summary>
		private System.Int32 _aWeight;
		public System.Int32 aWeight
		{
			get { return _aWeight; }
			set { _aWeight = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aZoneState 
        /// </summary>
		private System.Int32 _aZoneState;
		/// <summary>
		/// aZoneState and aZonePlace are raw Int32 values with no enum behind them, so any integer,
		/// negative ones included, is accepted and passed through unchanged.
		/// </summary>
		public System.Int32 aZoneState
		{
			get { return _aZoneState; }
			set { _aZoneState = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aZonePlace 
        /// </summary>
		private System.Int32 _aZonePlace;
		public System.Int32 aZonePlace
		{
			get { return _aZonePlace; }
			set { _aZonePlace = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aSpeed 
        /// </summary>
		private System.Int32 _aSpeed;
		public System.Int32 aSpeed
		{
			get { return _aSpeed; }
			set { _aSpeed = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aDirection 
        /// </summary>
		private System.Int32 _aDirection;
		public System.Int32 aDirection
		{
			get { return _aDirection; }
			set { _aDirection = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aZoneIndex 
        /// </summary>
		private System.Int32 _aZoneIndex;
		public System.Int32 aZoneIndex
		{
			get { return _aZoneIndex; }
			set { _aZoneIndex = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aCurBest 
        /// </summary>
		private System.Boolean _aCurBest;
		/// <summary>
		/// aCurBest is the one Boolean among the seventeen members and is copied straight from the
		/// action, so a false here is the action's value and not a default left unset.
		/// </summary>
		public System.Boolean aCurBest
		{
			get { return _aCurBest; }
			set { _aCurBest = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aPlateWidth 
        /// </summary>
		private System.Int32 _aPlateWidth;
		/// <summary>
		/// aPlateWidth, aPlateHeight, aPlateAngle and aSymHeight are whole numbers. A ratio such as
		/// aPlateWidth / aPlateHeight uses integer division, so 52 / 11 gives 4 and a zero height
		/// throws DivideByZeroException. A fractional result needs a double operand: 52.0 / 11
		/// gives about 4.73.
		/// </summary>
		public System.Int32 aPlateWidth
		{
			get { return _aPlateWidth; }
			set { _aPlateWidth = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aPlateHeight 
        /// </summary>
		private System.Int32 _aPlateHeight;
		public System.Int32 aPlateHeight
		{
			get { return _aPlateHeight; }
			set { _aPlateHeight = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aPlateAngle 
        /// </summary>
		private System.Int32 _aPlateAngle;
		public System.Int32 aPlateAngle
		{
			get { return _aPlateAngle; }
			set { _aPlateAngle = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aSymHeight 
        /// </summary>
		private System.Int32 _aSymHeight;
		public System.Int32 aSymHeight
		{
			get { return _aSymHeight; }
			set { _aSymHeight = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRawDataEventArgs.aType 
        /// </summary>
		private System.String _aType;
		/// <summary>
		/// aType is free text, not checked against any list of values.
		/// </summary>
		public System.String aType
		{
			get { return _aType; }
			set { _aType = value; }
		}
		
		#endregion
	}
	#endregion
	
}
