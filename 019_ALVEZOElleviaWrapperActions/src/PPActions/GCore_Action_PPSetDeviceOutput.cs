/*
 * Carries a device output request of four values between managed code and native actions: an
 * interface ID, a device address, an output number and an alarm state. The constructor stores them
 * under ac_PPSetDeviceOutput. ToNativeAction writes them as InterfaceID, DeviceAddress, Output and
 * State, and FromNativeAction reads those names back when the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Same shape as GCore_Action_PPDeviceInput, with Output in place of Input and its own action
    /// code.
    /// </summary>
    public class GCore_Action_PPSetDeviceOutput : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	/// <summary>
	/// A plain int, sent and read back without a range check.
	/// </summary>
	private int output;
	/// <summary>
	/// Crosses the native boundary as an int and is cast back, so its numeric values must stay
	/// stable.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState state;

	public GCore_Action_PPSetDeviceOutput(string initInterfaceID, int initDeviceAddress, int initOutput, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState initState)
	{
		// Dispose(true) runs in the finally block only if a step throws before flag0 becomes true.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPSetDeviceOutput;
			this.interfaceID = initInterfaceID;
			this.deviceAddress = initDeviceAddress;
			this.output = initOutput;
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

	public int aOutput
	{
		get{
			return this.output;
		}
		set{
			this.output = value;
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
            // A null from CreateNativeAction skips the parameters and is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
                Module1.SetParameter(nativeAction, "DeviceAddress", aDeviceAddress);
                Module1.SetParameter(nativeAction, "Output", aOutput);
                Module1.SetParameter(nativeAction, "State", (int)aState);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPSetDeviceOutput; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPSetDeviceOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Another action code yields null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPSetDeviceOutput))
            {
                // Missing numbers become 0 through GetValueOrDefault: an absent Output becomes
                // output 0 and an absent State becomes the member with value 0.
                GCore_Action_PPSetDeviceOutput action = new GCore_Action_PPSetDeviceOutput(
                    Module1.GetString(nativeAction, "InterfaceID"),
                    Module1.GetInt32(nativeAction, "DeviceAddress").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Output").GetValueOrDefault(),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
