namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Change of state on a numbered input of a perimeter device.
    /// </summary>
    public class GCore_Action_PPDeviceInput : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	private int input;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState state;

	/// <summary>
	/// The input number is an int with no bounds check. Whether it counts from zero or one is not
	/// fixed here.
	/// </summary>
	public GCore_Action_PPDeviceInput(string initInterfaceID, int initDeviceAddress, int initInput, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState initState)
	{
		// The flag ensures disposal runs only after a failed construction.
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
