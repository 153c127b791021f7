/*
 * Carries a device alarm of four values between managed code and native actions: an interface ID
 * string, a device address, a sensor kind and an alarm state. The constructor stores them under
 * ac_PPDeviceAlarm. ToNativeAction writes them under fixed names with the two enums as ints, and
 * FromNativeAction reads the same names back into a new instance once the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    public class GCore_Action_PPDeviceAlarm : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	/// <summary>
	/// Both enums cross the native boundary as int, so their numeric values must stay fixed for a
	/// stored alarm to read back the same.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPSensorKind sensor;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState state;

	public GCore_Action_PPDeviceAlarm(string initInterfaceID, int initDeviceAddress, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPSensorKind initSensor, ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState initState)
	{
		// If an assignment throws, flag0 is still false and the finally block calls Dispose(true).
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPDeviceAlarm;
			this.interfaceID = initInterfaceID;
			this.deviceAddress = initDeviceAddress;
			this.sensor = initSensor;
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

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPSensorKind aSensor
	{
		get{
			return this.sensor;
		}
		set{
			this.sensor = value;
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
            // With a null native action, nothing is set and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
                Module1.SetParameter(nativeAction, "DeviceAddress", aDeviceAddress);
                // Sensor and State go out as (int) casts; FromNativeAction reverses them with
                // GetInt32 and an enum cast.
                Module1.SetParameter(nativeAction, "Sensor", (int)aSensor);
                Module1.SetParameter(nativeAction, "State", (int)aState);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPDeviceAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPDeviceAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Another action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPDeviceAlarm))
            {
                // Missing numeric values fall back to 0: an absent DeviceAddress becomes 0, and an
                // absent Sensor or State becomes the member with value 0. InterfaceID is used as
                // GetString returns it.
                GCore_Action_PPDeviceAlarm action = new GCore_Action_PPDeviceAlarm(
                    Module1.GetString(nativeAction, "InterfaceID"),
                    Module1.GetInt32(nativeAction, "DeviceAddress").GetValueOrDefault(),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPSensorKind)Module1.GetInt32(nativeAction, "Sensor").GetValueOrDefault(),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaPPAlarmState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
