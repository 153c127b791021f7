using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Card reader command. It uses a reader identifier instead of a generic one and adds a control
	/// type, a type and a 64-bit value.
	/// </summary>
	public class GCore_Action_LenelReader : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mReaderID;
		private Int32 mPanelID;
		private Int32 mControlType;
		private Int32 mType;
		private Int64 mValue;

		/// <summary>
		/// All eight arguments are stored unchecked. The value is not interpreted here.
		/// </summary>
		public GCore_Action_LenelReader(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID, Int32 initControlType, Int32 initType, Int64 initValue)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// The reader command code selects how consumers read the control type, type and
				// value.
				this.ActionCode = GCoreActionCode.ac_LenelReader;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mReaderID = initReaderID;
				this.mPanelID = initPanelID;
				this.mControlType = initControlType;
				this.mType = initType;
				this.mValue = initValue;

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
		/// <summary>
		/// aControlType. 
		/// </summary>
		public Int32 aControlType
		{
			get
			{
				return this.mControlType;
			}
			set
			{
				this.mControlType = value;
			}
		}
		/// <summary>
		/// aType. 
		/// </summary>
		public Int32 aType
		{
			get
			{
				return this.mType;
			}
			set
			{
				this.mType = value;
			}
		}
		/// <summary>
		/// aValue. 
		/// </summary>
		public Int64 aValue
		{
			get
			{
				return this.mValue;
			}
			set
			{
				this.mValue = value;
			}
		}
	}
}
