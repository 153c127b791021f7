namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    /// <summary>
    /// Command to export a still image from a channel's live stream. Unlike the database export, it
    /// takes no picture time.
    /// </summary>
    public class GCore_Action_ImexExportImageFromLiveStream : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID destination;
	private string filePath;

	/// <summary>
	/// The channel, destination and path are stored without checks, and the path may be null.
	/// </summary>
	public GCore_Action_ImexExportImageFromLiveStream(ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID initDestination, string initFilePath)
	{
		// The object is disposed only when an assignment throws.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_ImexExportImageFromLiveStream;
			this.channel = initChannel;
			this.destination = initDestination;
			this.filePath = initFilePath;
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

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID aDestination
	{
		get{
			return this.destination;
		}
		set{
			this.destination = value;
		}
	}

	public string aFilePath
	{
		get{
			return this.filePath;
		}
		set{
			this.filePath = value;
		}
	}
}
}
