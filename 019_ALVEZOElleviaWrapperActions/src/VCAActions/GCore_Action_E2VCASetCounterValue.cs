namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Command to set an analytics counter. It has the same shape as the counter-changed event, so
    /// the action code is the only thing that tells a command from a report.
    /// </summary>
    public class GCore_Action_E2VCASetCounterValue : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private int counterID;
	private string counterName;
	private int counterValue;

	/// <summary>
	/// The value is stored unchecked, and it may be zero or negative.
	/// </summary>
	public GCore_Action_E2VCASetCounterValue(ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, int initID, string initName, int initValue)
	{
		// The object is disposed only if construction throws.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCASetCounterValue;
			this.channel = initChannel;
			this.counterID = initID;
			this.counterName = initName;
			this.counterValue = initValue;
			flag0 = true;
		}
		finally{
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID aChannel
	{
		get{
			return this.channel;
		}
		set{
			this.channel = value;
		}
	}

	public int aID
	{
		get{
			return this.counterID;
		}
		set{
			this.counterID = value;
		}
	}

	public string aName
	{
		get{
			return this.counterName;
		}
		set{
			this.counterName = value;
		}
	}

	public int aValue
	{
		get{
			return this.counterValue;
		}
		set{
			this.counterValue = value;
		}
	}
}
}
