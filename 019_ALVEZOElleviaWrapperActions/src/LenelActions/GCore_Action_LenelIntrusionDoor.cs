/*
 * Maps one action kind, holding three strings and four Int32 values, between a managed object and
 * a native CElleviaAction pointer. The constructor fixes ActionCode and stores the values.
 * ToNativeAction writes each value under a string key, and the static FromNativeAction reads the
 * same keys into a new object, then copies the native action's properties. Both methods must use
 * the same key names and value types for a value to come back through the round trip.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelIntrusionDoor : ElleviaAction
	{
		private String mMethod;
		private String mName;
		private Int32 mID;
		private Int32 mPanelID;
		private Int32 mDeviceID;
		private Int32 mMode;
		private String mHostname;

		/// <summary>
		/// Tags the object with ac_LenelIntrusionDoor, the code FromNativeAction tests for, and
		/// stores every argument unchanged, null strings included.
		/// </summary>
		public GCore_Action_LenelIntrusionDoor(String initMethod, String initName, Int32 initID, Int32 initPanelID, Int32 initDeviceID, Int32 initMode, String initHostname)
		{
			// Set to true only after the last assignment, so the finally block can tell a normal
			// exit from a thrown exception.
			Boolean constructorSucceeded = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LenelIntrusionDoor;
				this.mMethod = initMethod;
				this.mName = initName;
				this.mID = initID;
				this.mPanelID = initPanelID;
				this.mDeviceID = initDeviceID;
				this.mMode = initMode;
				this.mHostname = initHostname;

				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
				{
					// A throwing constructor hands no reference to its caller, so the partly built
					// object is disposed here before the exception moves on.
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
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// When CreateNativeAction returns null, no parameter is set and the null pointer is
			// returned, so callers must check it.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Method", aMethod);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "PanelID", aPanelID);
				Module1.SetParameter(nativeAction, "DeviceID", aDeviceID);
				Module1.SetParameter(nativeAction, "Mode", aMode);
				Module1.SetParameter(nativeAction, "Hostname", aHostname);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelIntrusionDoor; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelIntrusionDoor FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelIntrusionDoor))
			{
				// GetValueOrDefault turns a null from GetInt32 into 0: if Mode reads as null,
				// aMode becomes 0, which looks the same as a stored 0.
				GCore_Action_LenelIntrusionDoor action = new GCore_Action_LenelIntrusionDoor(
					Module1.GetString(nativeAction, "Method"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PanelID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "DeviceID").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "Mode").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Hostname"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			// Reached for any action code other than ac_LenelIntrusionDoor; nothing is allocated
			// in that case.
			return null;
		}
	}
}
