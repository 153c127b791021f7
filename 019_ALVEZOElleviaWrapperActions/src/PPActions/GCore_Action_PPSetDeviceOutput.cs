namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Command to drive a numbered output of a perimeter device. The alarm state enum is reused as
    /// the desired output state.
    /// </summary>
    public class GCore_Action_PPSetDeviceOutput : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	private int output;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState state;

	/// <summary>
	/// The output number and device address are unchecked ints.
	/// </summary>
	public GCore_Action_PPSetDeviceOutput(string initInterfaceID, int initDeviceAddress, int initOutput, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState initState)
	{
		// Disposal runs only if an assignment throws.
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
