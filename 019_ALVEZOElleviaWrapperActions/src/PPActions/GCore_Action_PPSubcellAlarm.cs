/*
 * Carries a subcell alarm of five values between managed code and native actions: an interface ID,
 * a device address, a cable kind, a subcell number and an alarm state. The constructor stores them
 * under ac_PPSubcellAlarm. ToNativeAction writes them under fixed names with both enums as ints,
 * and FromNativeAction reads the same names back into a new instance once the action code matches.
 * Every value here is required; GCore_Action_PPZoneAlarm carries optional cable and subcell values
 * instead.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    public class GCore_Action_PPSubcellAlarm : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	/// <summary>
	/// Sent as (int) and rebuilt by a cast, so a cable kind's numeric value is what the native
	/// action holds.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind cable;
	/// <summary>
	/// A plain int without a range check; a missing value reads back as 0.
	/// </summary>
	private int subcell;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState state;

	public GCore_Action_PPSubcellAlarm(string initInterfaceID, int initDeviceAddress, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind initCable, int initSubcell, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState initState)
	{
		// If any assignment throws, flag0 stays false and the finally block calls Dispose(true).
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPSubcellAlarm;
			this.interfaceID = initInterfaceID;
			this.deviceAddress = initDeviceAddress;
			this.cable = initCable;
			this.subcell = initSubcell;
			this.state = initState;
			flag0 = true;
		}
		finally{
			if (!flag0){
				(this).Dispose(true);
			}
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

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind aCable
	{
		get{
			return this.cable;
		}
		set{
			this.cable = value;
		}
	}

	public int aSubcell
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
            // A null native action is returned with no parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
                Module1.SetParameter(nativeAction, "DeviceAddress", aDeviceAddress);
                // The Cable and State enums are written as ints, matching the GetInt32 reads in
                // FromNativeAction.
                Module1.SetParameter(nativeAction, "Cable", (int)aCable);
                Module1.SetParameter(nativeAction, "Subcell", aSubcell);
                Module1.SetParameter(nativeAction, "State", (int)aState);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPSubcellAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPSubcellAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPSubcellAlarm))
            {
                // Every numeric read falls back to 0 through GetValueOrDefault, so an absent Cable
                // becomes the member with value 0 and an absent Subcell becomes 0.
                GCore_Action_PPSubcellAlarm action = new GCore_Action_PPSubcellAlarm(
                    Module1.GetString(nativeAction, "InterfaceID"),
                    Module1.GetInt32(nativeAction, "DeviceAddress").GetValueOrDefault(),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPCableKind)Module1.GetInt32(nativeAction, "Cable").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Subcell").GetValueOrDefault(),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
