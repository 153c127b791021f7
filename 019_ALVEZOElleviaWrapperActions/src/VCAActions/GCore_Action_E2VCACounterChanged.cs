namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Event reporting a new value for an analytics counter on a channel.
    /// </summary>
    public class GCore_Action_E2VCACounterChanged : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private int counterID;
	private string counterName;
	private int counterValue;

	/// <summary>
	/// The constructor parameters are named initID, initName and initValue, while the fields are
	/// named counterID, counterName and counterValue.
	/// </summary>
	public GCore_Action_E2VCACounterChanged(ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, int initID, string initName, int initValue)
	{
		// The object is disposed only if construction throws.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCACounterChanged;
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
