/*
 * Packages one GCore_Action_OnvifNotificationMessage as EventArgs. It holds a channel, a
 * DateTimeOffset and twelve strings for the topic, topic dialect and property operation. It also
 * holds Name and Value strings for source, data and key, plus a separate String member for each of
 * those three. The constructor copies all fourteen members once, and each sits in a private field
 * behind a get/set property with no checks. Nothing is parsed here, so the strings reach handlers
 * exactly as the action held them.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_OnvifNotificationMessageEventArgs
	
	/// <summary>
    ///   Class GCore_Action_OnvifNotificationMessageEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_OnvifNotificationMessageEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_OnvifNotificationMessageEventArgs EventArgs object
        /// </summary>
		public GCore_Action_OnvifNotificationMessageEventArgs (GCore_Action_OnvifNotificationMessage initAction)
		{
			// There is one assignment per property. Twelve of them are strings, which are
			// immutable in .NET, so sharing the action's string references cannot let a later edit
			// on one object show up in the other.
			this.aChannel = initAction.aChannel;
			this.aTime = initAction.aTime;
			this.aTopic = initAction.aTopic;
			this.aSourceName = initAction.aSourceName;
			this.aSourceValue = initAction.aSourceValue;
			this.aDataName = initAction.aDataName;
			this.aDataValue = initAction.aDataValue;
			this.aKeyName = initAction.aKeyName;
			this.aKeyValue = initAction.aKeyValue;
			this.aPropertyOperation = initAction.aPropertyOperation;
			this.aSourceString = initAction.aSourceString;
			this.aDataString = initAction.aDataString;
			this.aKeyString = initAction.aKeyString;
			this.aTopicDialect = initAction.aTopicDialect;
		}		
		private GCore_Action_OnvifNotificationMessageEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aChannel 
        /// </summary>
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aTime 
        /// </summary>
		private DateTimeOffset _aTime;
		/// <summary>
		/// The timestamp member is named aTime here rather than aTimeStamp as in the other event
		/// args, so code that reads aTimeStamp by name will not find it on this class.
		/// </summary>
		public DateTimeOffset aTime
		{
			get { return _aTime; }
			set { _aTime = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aTopic 
        /// </summary>
		private System.String _aTopic;
		public System.String aTopic
		{
			get { return _aTopic; }
			set { _aTopic = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aSourceName 
        /// </summary>
		private System.String _aSourceName;
		/// <summary>
		/// The six Name and Value strings are independent properties. Nothing ties aSourceName to
		/// aSourceValue, so either may be null while the other holds text.
		/// </summary>
		public System.String aSourceName
		{
			get { return _aSourceName; }
			set { _aSourceName = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aSourceValue 
        /// </summary>
		private System.String _aSourceValue;
		public System.String aSourceValue
		{
			get { return _aSourceValue; }
			set { _aSourceValue = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aDataName 
        /// </summary>
		private System.String _aDataName;
		public System.String aDataName
		{
			get { return _aDataName; }
			set { _aDataName = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aDataValue 
        /// </summary>
		private System.String _aDataValue;
		public System.String aDataValue
		{
			get { return _aDataValue; }
			set { _aDataValue = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aKeyName 
        /// </summary>
		private System.String _aKeyName;
		public System.String aKeyName
		{
			get { return _aKeyName; }
			set { _aKeyName = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aKeyValue 
        /// </summary>
		private System.String _aKeyValue;
		public System.String aKeyValue
		{
			get { return _aKeyValue; }
			set { _aKeyValue = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aPropertyOperation 
        /// </summary>
		private System.String _aPropertyOperation;
		/// <summary>
		/// aPropertyOperation is a string, not an enum, so any text the action holds, empty or null
		/// included, is passed through.
		/// </summary>
		public System.String aPropertyOperation
		{
			get { return _aPropertyOperation; }
			set { _aPropertyOperation = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aSourceString 
        /// </summary>
		private System.String _aSourceString;
		/// <summary>
		/// aSourceString, aDataString and aKeyString are kept alongside the Name and Value strings
		/// and are not derived from them. The two forms can disagree, and nothing here reconciles
		/// them.
		/// </summary>
		public System.String aSourceString
		{
			get { return _aSourceString; }
			set { _aSourceString = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aDataString 
        /// </summary>
		private System.String _aDataString;
		public System.String aDataString
		{
			get { return _aDataString; }
			set { _aDataString = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aKeyString 
        /// </summary>
		private System.String _aKeyString;
		public System.String aKeyString
		{
			get { return _aKeyString; }
			set { _aKeyString = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_OnvifNotificationMessageEventArgs.aTopicDialect 
        /// </summary>
		private System.String _aTopicDialect;
		public System.String aTopicDialect
		{
			get { return _aTopicDialect; }
			set { _aTopicDialect = value; }
		}
		
		#endregion
	}
	#endregion
	
}
