/*
 * Carries three strings, three Int32 values and an Int64 status between a managed object and a
 * native CElleviaAction. ActionCode and the values are set in the constructor. ToNativeAction
 * writes each value under a string key, and FromNativeAction, once the action code matches, reads
 * those keys into a new object and copies the native properties. Fields and keys are those of
 * GCore_Action_LenelIntrusionZone plus Status.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelIntrusionZoneResponse : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mID;
		private Int32 mPanelID;
		private Int32 mDeviceID;
		/// <summary>
		/// The only Int64 value here; a status such as 3000000000 exceeds Int32.MaxValue
		/// (2147483647) and fits only because of this type.
		/// </summary>
		private Int64 mStatus;

		public GCore_Action_LenelIntrusionZoneResponse(String initMethod, String initName, String initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID, Int64 initStatus)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// ac_LenelIntrusionZoneResponse must stay equal to the code FromNativeAction
				// checks.
				this.ActionCode = GCoreActionCode.ac_LenelIntrusionZoneResponse;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mID = initID;
				this.mPanelID = initPanelID;
				this.mDeviceID = initDeviceID;
				this.mStatus = initStatus;

				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
				{
					// Reached only when an assignment threw; the unfinished object is disposed
					// because its reference never reaches the caller.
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
			// No parameters are written when CreateNativeAction returns null; the null is passed
			// back.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntrusionZoneResponse; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionZoneResponse FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any different action code returns null without building an object.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionZoneResponse))
			{
				// Nullable reads become plain values through GetValueOrDefault: a null ID gives 0,
				// and a null Status gives 0 as well.
				GCore_Action_LenelIntrusionZoneResponse action = new GCore_Action_LenelIntrusionZoneResponse(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				// Native properties are attached last, to the finished object.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
