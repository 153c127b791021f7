/*
 * Moves one action kind, three strings, four Int32 values and an Int64 value, between a managed
 * object and a native CElleviaAction. The constructor fixes ActionCode and stores the values.
 * ToNativeAction writes each value under a string key such as ReaderID or ControlType, and
 * FromNativeAction, when the action code matches, reads those keys into a new object and copies
 * the native properties. Keys and types in both methods must agree.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Values are held only in private fields behind properties that do no checks.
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
		/// <summary>
		/// Int64, unlike the other numbers: written as Int64 under the key Value and read back with
		/// GetInt64.
		/// </summary>
		private Int64 mValue;

		/// <summary>
		/// Takes three strings first, then the four Int32 values, then the Int64; FromNativeAction
		/// passes its reads in this same order.
		/// </summary>
		public GCore_Action_LenelReader(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID, Int32 initControlType, Int32 initType, Int64 initValue)
		{
			Boolean constructorSucceeded = false;
			try
			{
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
				if (!constructorSucceeded)
				{
					// The flag stays false only when an assignment throws; the unfinished object
					// the caller will never see is then disposed.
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
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// A null native pointer skips all eight writes and is returned.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ReaderID", aReaderID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "ControlType", aControlType);
				Module1.SetParameter(nativeAction, "Type", aType);
				Module1.SetParameter(nativeAction, "Value", aValue);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelReader; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelReader FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Non-matching action codes return null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelReader))
			{
				// Every number read as null becomes 0: a null ControlType gives aControlType 0 and
				// a null Value gives aValue 0, indistinguishable from stored zeros.
				GCore_Action_LenelReader action = new GCore_Action_LenelReader(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ReaderID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "ControlType").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Value").GetValueOrDefault());
				// Properties are attached after construction.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			// No object is built when the code does not match.
			return null;
		}
	}
}
