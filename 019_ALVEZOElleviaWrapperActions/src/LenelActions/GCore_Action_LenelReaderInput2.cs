using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Command for the second input of a reader. It is identical in layout to the first-input
	/// command.
	/// </summary>
	public class GCore_Action_LenelReaderInput2 : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mReaderID;
		private Int32 mPanelID;

		/// <summary>
		/// Arguments are stored unchecked.
		/// </summary>
		public GCore_Action_LenelReaderInput2(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// Only this action code separates the message from the first-input command.
				this.ActionCode = GCoreActionCode.ac_LenelReaderInput2;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mReaderID = initReaderID;
				this.mPanelID = initPanelID;

				constructorSucceeded = true;
			}
			finally
			{
				// The object is disposed only when construction throws.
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
