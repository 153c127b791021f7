/*
 * Turns a GCore_Action_MediaChannelSetupInfo into EventArgs by copying its channel, timestamp and
 * parameter string once in the constructor. Afterwards the three values live only in this object's
 * private fields and can be read or overwritten through the matching properties.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_MediaChannelSetupInfoEventArgs
	
	/// <summary>
    ///   Class GCore_Action_MediaChannelSetupInfoEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_MediaChannelSetupInfoEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_MediaChannelSetupInfoEventArgs EventArgs object
        /// </summary>
		public GCore_Action_MediaChannelSetupInfoEventArgs (GCore_Action_MediaChannelSetupInfo initAction)
		{
			this.aChannel = initAction.aChannel;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aParameter = initAction.aParameter;
		}		
		private GCore_Action_MediaChannelSetupInfoEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_MediaChannelSetupInfoEventArgs.aChannel 
        /// </summary>
		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MediaChannelSetupInfoEventArgs.aTimeStamp 
        /// </summary>
		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_MediaChannelSetupInfoEventArgs.aParameter 
        /// </summary>
		private System.String _aParameter;
		/// <summary>
		/// aParameter is passed on as one string with no parsing or validation, so any structure
		/// inside it is left for the handler to interpret. A null from the action is stored as
		/// null.
		/// </summary>
		public System.String aParameter
		{
			get { return _aParameter; }
			set { _aParameter = value; }
		}
		
		#endregion
	}
	#endregion
	
}
