/*
 * Converts one action kind, three strings plus ReaderID and PanelID, between a managed object and
 * a native CElleviaAction. The constructor fixes ActionCode and the values. ToNativeAction writes
 * them under string keys, and FromNativeAction checks the action code, reads the same keys into a
 * new object and copies the native properties.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Holds its five values only in private fields; the properties accept anything, null strings
	/// included.
	/// </summary>
	public class GCore_Action_LenelReaderInput1 : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mReaderID;
		private Int32 mPanelID;

		/// <summary>
		/// FromNativeAction supplies its reads in this argument order.
		/// </summary>
		public GCore_Action_LenelReaderInput1(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID)
		{
			Boolean constructorSucceeded = false;
			try
			{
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
				if (!constructorSucceeded)
				{
					// Runs only if an assignment threw, so the object the caller never receives is
					// disposed.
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
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// A null pointer from CreateNativeAction is returned without any parameter set.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ReaderID", aReaderID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelReaderInput1; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelReaderInput1 FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any other action code returns null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelReaderInput1))
			{
				// A null ReaderID or PanelID from GetInt32 becomes 0 through GetValueOrDefault.
				GCore_Action_LenelReaderInput1 action = new GCore_Action_LenelReaderInput1(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ReaderID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault());
				// Native properties are copied onto the built object.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			// Nothing is allocated on this path.
			return null;
		}
	}
}
