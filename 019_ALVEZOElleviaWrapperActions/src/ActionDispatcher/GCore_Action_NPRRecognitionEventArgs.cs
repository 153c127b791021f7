/*
 * Carries a GCore_Action_NPRRecognition as event data: the constructor reads its twelve members
 * once, and each lands in a private field with an unchecked get/set property. Besides the plate,
 * channel, timestamp and zone data, it holds an ElleviaPlcNPRRestriction and a string category. It
 * also holds Int32 speed, direction, zone index and weight. Nothing here validates the values or
 * relates them to one another.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_NPRRecognitionEventArgs
	
	/// <summary>
    ///   Class GCore_Action_NPRRecognitionEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_NPRRecognitionEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_NPRRecognitionEventArgs EventArgs object
        /// </summary>
		public GCore_Action_NPRRecognitionEventArgs (GCore_Action_NPRRecognition initAction)
		{
			// Compared with GCore_Action_NPRRawDataEventArgs, this class carries no zone state,
			// zone place, plate width, height, angle, symbol height or aCurBest. In their place it
			// adds aRestriction and aCategory.
			this.aPlateNo = initAction.aPlateNo;
			this.aCountry = initAction.aCountry;
			this.aChannel = initAction.aChannel;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aZoneRect = initAction.aZoneRect;
			this.aRestriction = initAction.aRestriction;
			this.aCategory = initAction.aCategory;
			this.aSpeed = initAction.aSpeed;
			this.aDirection = initAction.aDirection;
			this.aZoneIndex = initAction.aZoneIndex;
			this.aType = initAction.aType;
			this.aWeight = initAction.aWeight;
		}		
		private GCore_Action_NPRRecognitionEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aPlateNo 
        /// </summary>
		private System.String _aPlateNo;
		public System.String aPlateNo
		{
			get { return _aPlateNo; }
			set { _aPlateNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aCountry 
        /// </summary>
		private System.String _aCountry;
		public System.String aCountry
		{
			get { return _aCountry; }
			set { _aCountry = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aChannel 
        /// </summary>
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aTimeStamp 
        /// </summary>
		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aZoneRect 
        /// </summary>
		private ElleviaRect _aZoneRect;
		public ElleviaRect aZoneRect
		{
			get { return _aZoneRect; }
			set { _aZoneRect = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aRestriction 
        /// </summary>
		private ElleviaPlcNPRRestriction _aRestriction;
		/// <summary>
		/// aRestriction stores the action's ElleviaPlcNPRRestriction value exactly as read, and the
		/// setter performs no check.
		/// </summary>
		public ElleviaPlcNPRRestriction aRestriction
		{
			get { return _aRestriction; }
			set { _aRestriction = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aCategory 
        /// </summary>
		private System.String _aCategory;
		/// <summary>
		/// aCategory is free text kept apart from aType. Both are strings, and neither is checked.
		/// </summary>
		public System.String aCategory
		{
			get { return _aCategory; }
			set { _aCategory = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aSpeed 
        /// </summary>
		private System.Int32 _aSpeed;
		/// <summary>
		/// aSpeed and aDirection are plain Int32 values with no unit or range attached in this
		/// class, so a zero or negative speed is stored like any other.
		/// </summary>
		public System.Int32 aSpeed
		{
			get { return _aSpeed; }
			set { _aSpeed = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aDirection 
        /// </summary>
		private System.Int32 _aDirection;
		public System.Int32 aDirection
		{
			get { return _aDirection; }
			set { _aDirection = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aZoneIndex 
        /// </summary>
		private System.Int32 _aZoneIndex;
		/// <summary>
		/// aZoneIndex is stored as given. Nothing here checks it against a number of zones, so an
		/// index such as -1 or 99 passes through unchanged.
		/// </summary>
		public System.Int32 aZoneIndex
		{
			get { return _aZoneIndex; }
			set { _aZoneIndex = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aType 
        /// </summary>
		private System.String _aType;
		public System.String aType
		{
			get { return _aType; }
			set { _aType = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_NPRRecognitionEventArgs.aWeight 
        /// </summary>
		private System.Int32 _aWeight;
		public System.Int32 aWeight
		{
			get { return _aWeight; }
			set { _aWeight = value; }
		}
		
		#endregion
	}
	#endregion
	
}
