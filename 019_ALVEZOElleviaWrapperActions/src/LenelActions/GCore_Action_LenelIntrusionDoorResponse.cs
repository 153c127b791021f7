/*
 * Carries three strings, four Int32 values and an Int64 status between a managed object and a
 * native CElleviaAction. The constructor fixes ActionCode and stores the values, and
 * ToNativeAction writes them under string keys. FromNativeAction reads the same keys back into a
 * fresh object before copying the native properties. Key names and types in the two methods must
 * stay matched.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelIntrusionDoorResponse : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private String mHostname;
		private Int32 mID;
		private Int32 mPanelID;
		private Int32 mDeviceID;
		private Int32 mMode;
		/// <summary>
		/// The only Int64 value here; it is written with that type and read back with GetInt64.
		/// </summary>
		private Int64 mStatus;

		/// <summary>
		/// Stamps ac_LenelIntrusionDoorResponse and keeps each argument as given. Unlike
		/// GCore_Action_LenelIntrusionDoor, the hostname comes third rather than last, so
		/// positional calls written for one class do not fit the other.
		/// </summary>
		public GCore_Action_LenelIntrusionDoorResponse(String initMethod, String initName, String initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID, Int32 initMode, Int64 initStatus)
		{
			Boolean constructorSucceeded = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LenelIntrusionDoorResponse;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mHostname = initHostname;
				this.mID = initID;
				this.mPanelID = initPanelID;
				this.mDeviceID = initDeviceID;
				this.mMode = initMode;
				this.mStatus = initStatus;

				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
				{
					// Only a throw inside the try leaves the flag false; the half-built object is
					// then disposed, since the caller could not reach it.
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
		/// aMode. 
		/// </summary>
		public Int32 aMode
		{
			get
			{
				return this.mMode;
			}
			set
			{
				this.mMode = value;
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
			// A null native pointer skips all eight SetParameter calls and is handed back
			// unchanged.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Mode", aMode);
				// Status goes in as Int64 and is read back by GetInt64, so the reader matches the
				// writer's type; a value such as 5000000000 would not fit the Int32 used for the
				// other numbers.
				Module1.SetParameter(nativeAction, "Status", aStatus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntrusionDoorResponse; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionDoorResponse FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Only the ac_LenelIntrusionDoorResponse code passes; every other action yields null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionDoorResponse))
			{
				// Numbers read as null become 0 through GetValueOrDefault, for instance a null
				// Status gives aStatus 0; strings are passed on as GetString returns them.
				GCore_Action_LenelIntrusionDoorResponse action = new GCore_Action_LenelIntrusionDoorResponse(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Hostname"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Mode").GetValueOrDefault(),
					Module1.GetInt64(nativeAction, "Status").GetValueOrDefault());
				// Copies the native action's properties onto the finished object before returning
				// it.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
