namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Alarm on one subcell of a sensor cable at a perimeter device. It carries the cable kind and
    /// the subcell index.
    /// </summary>
    public class GCore_Action_PPSubcellAlarm : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind cable;
	private int subcell;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState state;

	/// <summary>
	/// Here the cable and subcell are required and non-nullable. The zone alarm takes the same two
	/// values as nullable.
	/// </summary>
	public GCore_Action_PPSubcellAlarm(string initInterfaceID, int initDeviceAddress, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind initCable, int initSubcell, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState initState)
	{
		// The finally block disposes a partly built object.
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

	public ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind aCable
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
