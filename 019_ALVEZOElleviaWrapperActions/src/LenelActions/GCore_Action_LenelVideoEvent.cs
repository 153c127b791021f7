namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    using System;

    /// <summary>
    /// Event message raised by the access-control system's video integration. Every field except
    /// the action code may be null, so consumers must test each Nullable field and string before
    /// use.
    /// </summary>
    public class GCore_Action_LenelVideoEvent : ElleviaAction
    {
	private Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventID> subType;
	private string panel;
	private string device;
	private Nullable<int> secondaryDevice;
	private Nullable<int> channel;
	private Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventType> type;
	private string description;
	private Nullable<int> serialNumber;
	private Nullable<System.DateTimeOffset> timeStamp;
	private Nullable<System.DateTimeOffset> startTime;
	private Nullable<System.DateTimeOffset> endTime;
	private string commServerHostName;
	private string eventText;

	/// <summary>
	/// Stores every argument as given, with no range or null checks. A null subtype or type is kept
	/// as null rather than replaced by a default.
	/// </summary>
	public GCore_Action_LenelVideoEvent(Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventID> initSubType, string initPanel, string initDevice, Nullable<int> initSecondaryDevice, Nullable<int> initChannel, Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventType> initType, string initDescription, Nullable<int> initSerialNumber, Nullable<System.DateTimeOffset> initTimeStamp, Nullable<System.DateTimeOffset> initStartTime, Nullable<System.DateTimeOffset> initEndTime, string initCommServerHostName, string initEventText)
	{
		System.Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventID> objVal0;
		System.Nullable<System.DateTimeOffset> objVal1;
		System.Nullable<System.DateTimeOffset> objVal2;
		System.Nullable<System.DateTimeOffset> objVal3;
		System.Nullable<int> objVal4;
		System.Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventType> objVal5;
		System.Nullable<int> objVal6;
		System.Nullable<int> objVal7;
		// The flag becomes true only after every field is assigned. If any step throws, the
		// finally block disposes the half-built object and the exception still propagates.
		bool flag0 = false;
		try{
			// The action code is set first, so the code is fixed before any field assignment can
			// fail. Each class here sets one fixed code that tells the bus which message this is.
			this.ActionCode = ALVEZO.Ellevia.Wrapper.Actions.GCoreActionCode.ac_LenelVideoEvent;
			objVal0 = initSubType;
			this.subType = objVal0;
			this.panel = initPanel;
			this.device = initDevice;
			objVal7 = initSecondaryDevice;
			this.secondaryDevice = objVal7;
			objVal6 = initChannel;
			this.channel = objVal6;
			objVal5 = initType;
			this.type = objVal5;
			this.description = initDescription;
			objVal4 = initSerialNumber;
			this.serialNumber = objVal4;
			// The timestamp, start time and end time are stored independently. Nothing checks that
			// the start time comes before the end time, or that any of them is present.
			objVal3 = initTimeStamp;
			this.timeStamp = objVal3;
			objVal2 = initStartTime;
			this.startTime = objVal2;
			objVal1 = initEndTime;
			this.endTime = objVal1;
			this.commServerHostName = initCommServerHostName;
			this.eventText = initEventText;
			flag0 = true;
		}
		finally{
			// Dispose(true) runs only on the failure path. A constructor that finishes never
			// disposes here, so the caller owns the object's lifetime from then on.
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventID> aSubType
	{
		get{
			return this.subType;
		}
		set{
			this.subType = value;
		}
	}

	public string aPanel
	{
		get{
			return this.panel;
		}
		set{
			this.panel = value;
		}
	}

	public string aDevice
	{
		get{
			return this.device;
		}
		set{
			this.device = value;
		}
	}

	public Nullable<int> aSecondaryDevice
	{
		get{
			return this.secondaryDevice;
		}
		set{
			this.secondaryDevice = value;
		}
	}

	public Nullable<int> aChannel
	{
		get{
			return this.channel;
		}
		set{
			this.channel = value;
		}
	}

	public Nullable<ALVEZO.Ellevia.Wrapper.Actions.LenelActions.ElleviaLenelEventType> aType
	{
		get{
			return this.type;
		}
		set{
			this.type = value;
		}
	}

	public string aDescription
	{
		get{
			return this.description;
		}
		set{
			this.description = value;
		}
	}

	public Nullable<int> aSerialNumber
	{
		get{
			return this.serialNumber;
		}
		set{
			this.serialNumber = value;
		}
	}

	public Nullable<System.DateTimeOffset> aTimeStamp
	{
		get{
			return this.timeStamp;
		}
		set{
			this.timeStamp = value;
		}
	}

	public Nullable<System.DateTimeOffset> aStartTime
	{
		get{
			return this.startTime;
		}
		set{
			this.startTime = value;
		}
	}

	public Nullable<System.DateTimeOffset> aEndTime
	{
		get{
			return this.endTime;
		}
		set{
			this.endTime = value;
		}
	}

	public string aCommServerHostName
	{
		get{
			return this.commServerHostName;
		}
		set{
			this.commServerHostName = value;
		}
	}

	public string aEventText
	{
		get{
			return this.eventText;
		}
		set{
			this.eventText = value;
		}
	}
}
}
