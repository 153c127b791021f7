/*
 * Moves one action kind, three strings and three Int32 values, between a managed object and a
 * native CElleviaAction. The constructor sets ActionCode and stores the values. ToNativeAction
 * writes them under string keys, and the static FromNativeAction checks the code, reads the same
 * keys into a new object and copies the native properties. Keys must match between the writer and
 * the reader.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelIntrusionZone : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mID;
		private Int32 mPanelID;
		private Int32 mDeviceID;

		/// <summary>
		/// Takes the hostname before the three integers; FromNativeAction passes its reads in this
		/// same order.
		/// </summary>
		public GCore_Action_LenelIntrusionZone(String initMethod, String initName, String initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
		{
			Boolean constructorSucceeded = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LenelIntrusionZone;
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
				if (!constructorSucceeded)
				{
					// constructorSucceeded flips to true after the last field is set. Any earlier
					// throw leaves it false, and this block disposes the object that no caller
					// will ever hold.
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
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// With a null pointer from CreateNativeAction the parameters are skipped and null is
			// returned.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntrusionZone; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionZone FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Returns null at once for any other action code.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionZone))
			{
				// An ID, PanelID or DeviceID that GetInt32 gives as null becomes 0 through
				// GetValueOrDefault; a null DeviceID, for example, yields aDeviceID 0.
				GCore_Action_LenelIntrusionZone action = new GCore_Action_LenelIntrusionZone(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault());
				// Properties are copied last, onto the fully built object.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
