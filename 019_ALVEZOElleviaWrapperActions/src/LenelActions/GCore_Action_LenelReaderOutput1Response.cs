/*
 * Converts three strings, ReaderID and PanelID as Int32, and an Int64 status between a managed
 * object and a native CElleviaAction. The constructor fixes ActionCode and the values, and
 * ToNativeAction writes them under string keys. FromNativeAction checks the code, reads the keys
 * into a new object and copies the native properties. It is GCore_Action_LenelReaderOutput1 with
 * Status added.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Values are held only in private fields behind unchecked properties.
	/// </summary>
	public class GCore_Action_LenelReaderOutput1Response : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mReaderID;
		private Int32 mPanelID;
		/// <summary>
		/// Int64, written as Int64 and read with GetInt64, unlike the Int32 ReaderID and PanelID.
		/// </summary>
		private Int64 mStatus;

		/// <summary>
		/// FromNativeAction passes its six reads in this argument order.
		/// </summary>
		public GCore_Action_LenelReaderOutput1Response(String initMethod, String initName, String initHostname, Int32 initReaderID, Int32 initPanelID, Int64 initStatus)
		{
			Boolean constructorSucceeded = false;
			try
			{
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
				if (!constructorSucceeded)
				{
					// Runs only when an assignment threw, disposing the object the caller never
					// receives.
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
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// A null native pointer is returned as is, with nothing written.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ReaderID", aReaderID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelReaderOutput1Response; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelReaderOutput1Response FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Non-matching codes return null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelReaderOutput1Response))
			{
				// GetValueOrDefault gives 0 for each null number: a null Status becomes aStatus 0,
				// and a null ReaderID becomes aReaderID 0.
				GCore_Action_LenelReaderOutput1Response action = new GCore_Action_LenelReaderOutput1Response(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ReaderID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				// Properties are copied after construction.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
