namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Marks the end of an analytics alarm. It is matched to the alarm only by channel and zone,
    /// not by rule.
    /// </summary>
    public class GCore_Action_E2VCAAlarmFinished : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private int zoneID;
	private string zoneName;

	public GCore_Action_E2VCAAlarmFinished(ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, int initZoneID, string initZoneName)
	{
		// The object is disposed only if construction throws.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCAAlarmFinished;
			this.channel = initChannel;
			this.zoneID = initZoneID;
			this.zoneName = initZoneName;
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

	public int aZoneID
	{
		get{
			return this.zoneID;
		}
		set{
			this.zoneID = value;
		}
	}

	public string aZoneName
	{
		get{
			return this.zoneName;
		}
		set{
			this.zoneName = value;
		}
	}
}
}
