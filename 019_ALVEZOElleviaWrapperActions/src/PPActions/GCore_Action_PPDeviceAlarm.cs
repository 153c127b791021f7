namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Perimeter sensor alarm on one device. The device is addressed by interface ID plus device
    /// address, and the sensor kind and alarm state are enums.
    /// </summary>
    public class GCore_Action_PPDeviceAlarm : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPSensorKind sensor;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState state;

	/// <summary>
	/// The device address is a plain int with no range check, so zero or a negative value is stored
	/// as given.
	/// </summary>
	public GCore_Action_PPDeviceAlarm(string initInterfaceID, int initDeviceAddress, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPSensorKind initSensor, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState initState)
	{
		// The finally block disposes the object if construction is interrupted.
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

	public ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPSensorKind aSensor
	{
		get{
			return this.sensor;
		}
		set{
			this.sensor = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState aState
	{
		get{
			return this.state;
		}
		set{
			this.state = value;
		}
	}
}
}
