/*
 * Moves an event record of thirteen optional values between managed code and native actions: a sub
 * type, panel, device, secondary device, channel, type, description, serial number, time stamp,
 * start and end times, a host name and event text. Every field is a string or a Nullable, so any
 * of them can be absent. The constructor stores them under ac_LenelVideoEvent, and ToNativeAction
 * writes each one under a fixed name. FromNativeAction reads the same names back without applying
 * defaults, so a value missing in the native action stays null in the managed one.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    using System;

    /// <summary>
    /// Unlike the actions that call GetValueOrDefault, this one keeps absence intact: a null
    /// written by ToNativeAction comes back as null from FromNativeAction, not as 0.
    /// </summary>
    public class GCore_Action_LenelVideoEvent : ElleviaAction
    {
	/// <summary>
	/// A null sub type is sent as a null int? and read back as null.
	/// </summary>
	private Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventID> subType;
	private string panel;
	private string device;
	/// <summary>
	/// Nullable ints: null means no value and round-trips as null rather than 0.
	/// </summary>
	private Nullable<int> secondaryDevice;
	private Nullable<int> channel;
	/// <summary>
	/// Same nullable enum handling as subType, written as int? under the name Type.
	/// </summary>
	private Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventType> type;
	private string description;
	private Nullable<int> serialNumber;
	/// <summary>
	/// The three times are written as given and read back through GetDateTime with no fallback, so
	/// any of them may be null.
	/// </summary>
	private Nullable<System.DateTimeOffset> timeStamp;
	private Nullable<System.DateTimeOffset> startTime;
	private Nullable<System.DateTimeOffset> endTime;
	/// <summary>
	/// Strings pass through without null or empty checks in either direction.
	/// </summary>
	private string commServerHostName;
	private string eventText;

	public GCore_Action_LenelVideoEvent(Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventID> initSubType, string initPanel, string initDevice, Nullable<int> initSecondaryDevice, Nullable<int> initChannel, Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventType> initType, string initDescription, Nullable<int> initSerialNumber, Nullable<System.DateTimeOffset> initTimeStamp, Nullable<System.DateTimeOffset> initStartTime, Nullable<System.DateTimeOffset> initEndTime, string initCommServerHostName, string initEventText)
	{
		// The objVal locals only hold copies of the nullable arguments on their way into the
		// fields; their numbering does not follow the field order and has no effect on the result.
		System.Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventID> objVal0;
		System.Nullable<System.DateTimeOffset> objVal1;
		System.Nullable<System.DateTimeOffset> objVal2;
		System.Nullable<System.DateTimeOffset> objVal3;
		System.Nullable<int> objVal4;
		System.Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventType> objVal5;
		System.Nullable<int> objVal6;
		System.Nullable<int> objVal7;
		// If any assignment throws, flag0 stays false and the finally block calls Dispose(true).
		bool flag0 = false;
		try{
			// Fully qualified here, but it is the same GCoreActionCode value that FromNativeAction
			// checks.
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
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventID> aSubType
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

	public Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventType> aType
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from CreateNativeAction is returned at once, with no parameters set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Casting the nullable enum to int? keeps null as null; a sub type with numeric
                // value 3 is written as 3.
                Module1.SetParameter(nativeAction, "SubType", (int?)aSubType);
                Module1.SetParameter(nativeAction, "Panel", aPanel);
                Module1.SetParameter(nativeAction, "Device", aDevice);
                Module1.SetParameter(nativeAction, "SecondaryDevice", aSecondaryDevice);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Type", (int?)aType);
                Module1.SetParameter(nativeAction, "Description", aDescription);
                Module1.SetParameter(nativeAction, "SerialNumber", aSerialNumber);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "StartTime", aStartTime);
                Module1.SetParameter(nativeAction, "EndTime", aEndTime);
                Module1.SetParameter(nativeAction, "CommServerHostName", aCommServerHostName);
                Module1.SetParameter(nativeAction, "EventText", aEventText);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LenelVideoEvent; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LenelVideoEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelVideoEvent))
            {
                // The Int32 results are cast to the nullable enums: null gives a null sub type or
                // type, and 3 gives the member with value 3 even if no member has that number. The
                // other values go in exactly as read.
                GCore_Action_LenelVideoEvent action = new GCore_Action_LenelVideoEvent(
                    (Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventID>)Module1.GetInt32(nativeAction, "SubType"),
                    Module1.GetString(nativeAction, "Panel"),
                    Module1.GetString(nativeAction, "Device"),
                    Module1.GetInt32(nativeAction, "SecondaryDevice"),
                    Module1.GetInt32(nativeAction, "Channel"),
                    (Nullable<ALVEZO.Ellevia.Wrapper.Actions.ElleviaLenelEventType>)Module1.GetInt32(nativeAction, "Type"),
                    Module1.GetString(nativeAction, "Description"),
                    Module1.GetInt32(nativeAction, "SerialNumber"),
                    Module1.GetDateTime(nativeAction, "TimeStamp"),
                    Module1.GetDateTime(nativeAction, "StartTime"),
                    Module1.GetDateTime(nativeAction, "EndTime"),
                    Module1.GetString(nativeAction, "CommServerHostName"),
                    Module1.GetString(nativeAction, "EventText"));
                // Base properties are copied after the thirteen typed values are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
