/*
 * Carries a device input change of four values between managed code and native actions: an
 * interface ID, a device address, an input number and an alarm state. The constructor stores them
 * under ac_PPDeviceInput. ToNativeAction writes them as InterfaceID, DeviceAddress, Input and
 * State, and FromNativeAction reads those names back into a new instance when the action code
 * matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    public class GCore_Action_PPDeviceInput : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	/// <summary>
	/// A plain int with no range check; it is sent and read back as given.
	/// </summary>
	private int input;
	/// <summary>
	/// Travels as an int and is cast back on reading, so its numeric values define the stored
	/// state.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState state;

	public GCore_Action_PPDeviceInput(string initInterfaceID, int initDeviceAddress, int initInput, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState initState)
	{
		// flag0 turns true only after every field is set; otherwise the finally block calls
		// Dispose(true).
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPDeviceInput;
			this.interfaceID = initInterfaceID;
			this.deviceAddress = initDeviceAddress;
			this.input = initInput;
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

	public int aInput
	{
		get{
			return this.input;
		}
		set{
			this.input = value;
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
            // A null native action is returned without any parameter.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
                Module1.SetParameter(nativeAction, "DeviceAddress", aDeviceAddress);
                Module1.SetParameter(nativeAction, "Input", aInput);
                Module1.SetParameter(nativeAction, "State", (int)aState);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPDeviceInput; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPDeviceInput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPDeviceInput))
            {
                // GetValueOrDefault maps missing numbers to 0: an absent Input becomes input 0,
                // and an absent State becomes the member with value 0.
                GCore_Action_PPDeviceInput action = new GCore_Action_PPDeviceInput(
                    Module1.GetString(nativeAction, "InterfaceID"),
                    Module1.GetInt32(nativeAction, "DeviceAddress").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Input").GetValueOrDefault(),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
