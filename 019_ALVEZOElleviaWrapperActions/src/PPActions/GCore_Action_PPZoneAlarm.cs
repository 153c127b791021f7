namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    using System;

    /// <summary>
    /// Zone-level perimeter alarm. It identifies the zone by a string ID and also carries the
    /// originating interface and device.
    /// </summary>
    public class GCore_Action_PPZoneAlarm : ElleviaAction
    {
	private string zoneID;
	private string interfaceID;
	private int deviceAddress;
	private Nullable<ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind> cable;
	private Nullable<int> subcell;
	private ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState state;

	/// <summary>
	/// The cable and subcell are nullable, so a zone alarm may carry neither of them. Consumers
	/// must check HasValue before reading the subcell.
	/// </summary>
	public GCore_Action_PPZoneAlarm(string initZoneID, string initInterfaceID, int initDeviceAddress, Nullable<ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind> initCable, Nullable<int> initSubcell, ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPAlarmState initState)
	{
		System.Nullable<ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind> objVal0;
		System.Nullable<int> objVal1;
		// If construction throws before the flag is set, the object is disposed.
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

	public Nullable<ALVEZO.Ellevia.Wrapper.Actions.PPActions.ElleviaPPCableKind> aCable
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
