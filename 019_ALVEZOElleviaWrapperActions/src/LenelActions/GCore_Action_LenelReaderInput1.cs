using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Command for the first input of a reader, addressed by reader and panel identifiers only.
	/// </summary>
	public class GCore_Action_LenelReaderInput1 : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mReaderID;
		private Int32 mPanelID;

		/// <summary>
		/// Arguments are stored as given, with no checks.
		/// </summary>
		public GCore_Action_LenelReaderInput1(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// The number in the action code is the only thing separating this from the
				// second-input command.
				this.ActionCode = GCoreActionCode.ac_LenelReaderInput1;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mReaderID = initReaderID;
				this.mPanelID = initPanelID;

				constructorSucceeded = true;
			}
			finally
			{
				// The object is disposed only when an assignment fails.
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
	}
}
