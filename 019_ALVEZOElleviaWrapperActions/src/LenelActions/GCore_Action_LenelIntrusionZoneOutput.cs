using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Message aimed at an output of an intrusion zone. Its fields match the zone message, so only
	/// the action code separates the two.
	/// </summary>
	public class GCore_Action_LenelIntrusionZoneOutput : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mID;
		private Int32 mPanelID;
		private Int32 mDeviceID;

		/// <summary>
		/// Arguments are stored as given, with no validation of names or identifiers.
		/// </summary>
		public GCore_Action_LenelIntrusionZoneOutput(String initMethod, String initName, String initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// Consumers rely on this code to send the message to the zone output handling
				// rather than the zone handling.
				this.ActionCode = GCoreActionCode.ac_LenelIntrusionZoneOutput;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mID = initID;
				this.mPanelID = initPanelID;
				this.mDeviceID = initDeviceID;

				constructorSucceeded = true;
			}
			finally
			{
				// The object is disposed only when a step above throws.
				if (!constructorSucceeded)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// aMethod. 
		/// </summary>
		public String aMethod
		{
			get
			{
				return this.mMethod;
			}
			set
			{
				this.mMethod = value;
			}
		}
		/// <summary>
		/// aName. 
		/// </summary>
		public String aName
		{
			get
			{
				return this.mName;
			}
			set
			{
				this.mName = value;
			}
		}
		/// <summary>
		/// aHostname. 
		/// </summary>
		public String aHostname
		{
			get
			{
				return this.mHostname;
			}
			set
			{
				this.mHostname = value;
			}
		}
		/// <summary>
		/// aID. 
		/// </summary>
		public Int32 aID
		{
			get
			{
				return this.mID;
			}
			set
			{
				this.mID = value;
			}
		}
		/// <summary>
		/// aPanelID. 
		/// </summary>
		public Int32 aPanelID
		{
			get
			{
				return this.mPanelID;
			}
			set
			{
				this.mPanelID = value;
			}
		}
		/// <summary>
		/// aDeviceID. 
		/// </summary>
		public Int32 aDeviceID
		{
			get
			{
				return this.mDeviceID;
			}
			set
			{
				this.mDeviceID = value;
			}
		}
	}
}
