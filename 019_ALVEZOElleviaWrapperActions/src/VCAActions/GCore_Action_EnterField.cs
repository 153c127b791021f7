namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Analytics event for an object entering a field. It has the same fields as the line-crossing
    /// event.
    /// </summary>
    public class GCore_Action_EnterField : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaVCAType type;
	private string triggerName;
	private string objectInfo;

	/// <summary>
	/// The trigger name and object info may be null.
	/// </summary>
	public GCore_Action_EnterField(ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.Actions.ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
	{
		// The object is disposed only if construction throws.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_EnterField;
			this.channel = initChannel;
			this.type = initType;
			this.triggerName = initTriggerName;
			this.objectInfo = initObjectInfo;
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

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaVCAType aType
	{
		get{
			return this.type;
		}
		set{
			this.type = value;
		}
	}

	public string aTriggerName
	{
		get{
			return this.triggerName;
		}
		set{
			this.triggerName = value;
		}
	}

	public string aObjectInfo
	{
		get{
			return this.objectInfo;
		}
		set{
			this.objectInfo = value;
		}
	}
}
}
