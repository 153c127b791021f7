/*
 * Packs the values of one GCore_Action_LPRRecognition into an EventArgs object so they can travel
 * with a .NET event. The public constructor reads eleven members from the action once and stores
 * them in private fields. Each field is exposed through a plain get/set property with no checks.
 * After construction the object no longer reads the action, so a later reassignment of one of the
 * action's members is not reflected here. Any holder of this instance can overwrite a value, and
 * every other holder of the same instance sees the change.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_LPRRecognitionEventArgs
	
	/// <summary>
    ///   Class GCore_Action_LPRRecognitionEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_LPRRecognitionEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_LPRRecognitionEventArgs EventArgs object
        /// </summary>
		public GCore_Action_LPRRecognitionEventArgs (GCore_Action_LPRRecognition initAction)
		{
			// Every property below gets exactly one assignment here. A property added to the class
			// without a matching line keeps its type default, null for strings and 0 for Int32. A
			// property with no same-named member on GCore_Action_LPRRecognition does not compile.
			this.aPlateNo = initAction.aPlateNo;
			this.aCountry = initAction.aCountry;
			this.aChannel = initAction.aChannel;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aZoneRect = initAction.aZoneRect;
			this.aWeight = initAction.aWeight;
			this.aCity = initAction.aCity;
			this.aPlateColour = initAction.aPlateColour;
			this.aTextColour = initAction.aTextColour;
			this.aPlateSize = initAction.aPlateSize;
			this.aDirection = initAction.aDirection;
		}		
		/// <summary>
		/// Being private, this constructor stops code outside the class from building an instance
		/// with every field left at its default, so outside code must go through the action
		/// constructor.
		/// </summary>
		private GCore_Action_LPRRecognitionEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aPlateNo 
        /// </summary>
		private System.String _aPlateNo;
		public System.String aPlateNo
		{
			get { return _aPlateNo; }
			set { _aPlateNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aCountry 
        /// </summary>
		private System.String _aCountry;
		public System.String aCountry
		{
			get { return _aCountry; }
			set { _aCountry = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aChannel 
        /// </summary>
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aTimeStamp 
        /// </summary>
		private DateTimeOffset _aTimeStamp;
		/// <summary>
		/// DateTimeOffset carries a UTC offset, so equality and ordering use the UTC instant: 12:00
		/// +02:00 equals 10:00 +00:00, while ToString keeps the original offset.
		/// </summary>
		public DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aZoneRect 
        /// </summary>
		private ElleviaRect _aZoneRect;
		public ElleviaRect aZoneRect
		{
			get { return _aZoneRect; }
			set { _aZoneRect = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aWeight 
        /// </summary>
		private System.Int32 _aWeight;
		public System.Int32 aWeight
		{
			get { return _aWeight; }
			set { _aWeight = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aCity 
        /// </summary>
		private System.String _aCity;
		public System.String aCity
		{
			get { return _aCity; }
			set { _aCity = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aPlateColour 
        /// </summary>
		private ElleviaLPRColor _aPlateColour;
		/// <summary>
		/// aPlateColour and aTextColour share the ElleviaLPRColor type and are copied on separate
		/// lines, so swapping the two assignments in the constructor would still compile but
		/// exchange the values.
		/// </summary>
		public ElleviaLPRColor aPlateColour
		{
			get { return _aPlateColour; }
			set { _aPlateColour = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aTextColour 
        /// </summary>
		private ElleviaLPRColor _aTextColour;
		public ElleviaLPRColor aTextColour
		{
			get { return _aTextColour; }
			set { _aTextColour = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aPlateSize 
        /// </summary>
		private ElleviaLPRPlateSize _aPlateSize;
		public ElleviaLPRPlateSize aPlateSize
		{
			get { return _aPlateSize; }
			set { _aPlateSize = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_LPRRecognitionEventArgs.aDirection 
        /// </summary>
		private System.Int32 _aDirection;
		public System.Int32 aDirection
		{
			get { return _aDirection; }
			set { _aDirection = value; }
		}
		
		#endregion
	}
	#endregion
	
}
