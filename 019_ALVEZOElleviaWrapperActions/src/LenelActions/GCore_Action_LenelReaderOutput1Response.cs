using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Reply for the first reader output. It carries the request fields plus a 64-bit status.
	/// </summary>
	public class GCore_Action_LenelReaderOutput1Response : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mReaderID;
		private Int32 mPanelID;
		private Int64 mStatus;

		/// <summary>
		/// The status is the last argument, after the fields in request order.
		/// </summary>
		public GCore_Action_LenelReaderOutput1Response(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID, Int64 initStatus)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// This reply code keeps the message apart from the other reader replies that share
				// its layout.
				this.ActionCode = GCoreActionCode.ac_LenelReaderOutput1Response;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mReaderID = initReaderID;
				this.mPanelID = initPanelID;
				this.mStatus = initStatus;

				constructorSucceeded = true;
			}
			finally
			{
				// The object is cleaned up only when an assignment throws.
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
		/// aReaderID. 
		/// </summary>
		public Int32 aReaderID
		{
			get
			{
				return this.mReaderID;
			}
			set
			{
				this.mReaderID = value;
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
		/// aStatus. 
		/// </summary>
		public Int64 aStatus
		{
			get
			{
				return this.mStatus;
			}
			set
			{
				this.mStatus = value;
			}
		}
	}
}
