/*
 * Carries a zone alarm of six values between managed code and native actions: a zone ID string, an
 * interface ID, a device address, an optional cable kind, an optional subcell and an alarm state.
 * The constructor stores them under ac_PPZoneAlarm. ToNativeAction writes each value under a fixed
 * name. FromNativeAction reads them back, keeping null for the two optional values while the
 * required numbers fall back to 0. Names and conversions must match on both sides.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    using System;

    public class GCore_Action_PPZoneAlarm : ElleviaAction
    {
	private string zoneID;
	private string interfaceID;
	private int deviceAddress;
	/// <summary>
	/// Nullable, unlike the cable in GCore_Action_PPSubcellAlarm: null means no cable and is sent
	/// as a null int?.
	/// </summary>
	private Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind> cable;
	/// <summary>
	/// Null means no subcell; it round-trips as null, not 0.
	/// </summary>
	private Nullable<int> subcell;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState state;

	public GCore_Action_PPZoneAlarm(string initZoneID, string initInterfaceID, int initDeviceAddress, Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind> initCable, Nullable<int> initSubcell, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState initState)
	{
		// objVal0 and objVal1 only hold copies of the nullable arguments on their way into the
		// fields.
		System.Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind> objVal0;
		System.Nullable<int> objVal1;
		// If any assignment throws, flag0 is still false and the finally block calls
		// Dispose(true).
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPZoneAlarm;
			this.zoneID = initZoneID;
			this.interfaceID = initInterfaceID;
			this.deviceAddress = initDeviceAddress;
			objVal0 = initCable;
			this.cable = objVal0;
			objVal1 = initSubcell;
			this.subcell = objVal1;
			this.state = initState;
			flag0 = true;
		}
		finally{
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public string aZoneID
	{
		get{
			return this.zoneID;
		}
		set{
			this.zoneID = value;
		}
	}

	public string aInterfaceID
	{
		get{
			return this.interfaceID;
		}
		set{
			this.interfaceID = value;
		}
	}

	public int aDeviceAddress
	{
		get{
			return this.deviceAddress;
		}
		set{
			this.deviceAddress = value;
		}
	}

	public Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind> aCable
	{
		get{
			return this.cable;
		}
		set{
			this.cable = value;
		}
	}

	public Nullable<int> aSubcell
	{
		get{
			return this.subcell;
		}
		set{
			this.subcell = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState aState
	{
		get{
			return this.state;
		}
		set{
			this.state = value;
		}
	}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "ZoneID", aZoneID);
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
                Module1.SetParameter(nativeAction, "DeviceAddress", aDeviceAddress);
                // (int?) keeps a null cable as null; a cable with numeric value 1 is written as 1.
                Module1.SetParameter(nativeAction, "Cable", (int?)aCable);
                Module1.SetParameter(nativeAction, "Subcell", aSubcell);
                Module1.SetParameter(nativeAction, "State", (int)aState);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPZoneAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPZoneAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPZoneAlarm))
            {
                // The four reads differ in their fallbacks. DeviceAddress and State use
                // GetValueOrDefault and become 0 when absent. Cable and Subcell keep GetInt32's
                // nullable, so an absent Cable stays null and a stored 1 becomes the member with
                // value 1.
                GCore_Action_PPZoneAlarm action = new GCore_Action_PPZoneAlarm(
                    Module1.GetString(nativeAction, "ZoneID"),
                    Module1.GetString(nativeAction, "InterfaceID"),
                    Module1.GetInt32(nativeAction, "DeviceAddress").GetValueOrDefault(),
                    (Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind>)Module1.GetInt32(nativeAction, "Cable"),
                    Module1.GetInt32(nativeAction, "Subcell"),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
