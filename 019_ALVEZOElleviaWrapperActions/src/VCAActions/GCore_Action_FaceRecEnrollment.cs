namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    using System;

    /// <summary>
    /// Face enrollment request for a named group, taken from a channel at a given time.
    /// </summary>
    public class GCore_Action_FaceRecEnrollment : ElleviaAction
    {
	private string groupName;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private System.DateTimeOffset time;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaRect faceRect;

	/// <summary>
	/// Unlike the other messages, the time here is a non-nullable DateTimeOffset. A default value
	/// would be stored as a real time.
	/// </summary>
	public GCore_Action_FaceRecEnrollment(string initGroup, ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, System.DateTimeOffset initTime, ALVEZO.Ellevia.Wrapper.Actions.ElleviaRect initFaceRect)
	{
		System.DateTimeOffset objVal0;
		// The object is disposed only if construction throws.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_FaceRecEnrollment;
			this.groupName = initGroup;
			this.channel = initChannel;
			objVal0 = initTime;
			this.time = objVal0;
			this.faceRect = initFaceRect;
			flag0 = true;
		}
		finally{
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public string aGroup
	{
		get{
			return this.groupName;
		}
		set{
			this.groupName = value;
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

	public System.DateTimeOffset aTime
	{
		get{
			return this.time;
		}
		set{
			this.time = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaRect aFaceRect
	{
		get{
			return this.faceRect;
		}
		set{
			this.faceRect = value;
		}
	}
}
}
