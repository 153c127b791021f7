/*
 * Converts one action kind, made of three strings and three Int32 values, to and from a native
 * CElleviaAction. Construction records ActionCode and the values. ToNativeAction copies each value
 * into the native action under a fixed key, and FromNativeAction, after matching the action code,
 * reads those keys into a new object and adds the native properties. Its fields, keys and
 * constructor order are the same as GCore_Action_LenelIntrusionZone; only the action code differs.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelIntrusionZoneOutput : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mID;
		private Int32 mPanelID;
		private Int32 mDeviceID;

		public GCore_Action_LenelIntrusionZoneOutput(String initMethod, String initName, String initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// ac_LenelIntrusionZoneOutput here is the code FromNativeAction later tests, so
				// the two must stay the same.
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
				if (!constructorSucceeded)
				{
					// Runs only if an assignment above threw; the partly built instance is
					// disposed because the caller receives no reference to it.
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
			// If CreateNativeAction gives null, nothing is written and the null is returned for
			// the caller to check.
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
		/// Decodes the native action into a new GCore_Action_LenelIntrusionZoneOutput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionZoneOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionZoneOutput))
			{
				// Int32 reads use GetValueOrDefault, so a null ID comes back as aID 0 and cannot
				// be told apart from a real 0.
				GCore_Action_LenelIntrusionZoneOutput action = new GCore_Action_LenelIntrusionZoneOutput(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			// Any other action code ends here with null.
			return null;
		}
	}
}
