namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    using System;

    /// <summary>
    /// Command to export an image taken from the recorded database of a media channel.
    /// </summary>
    public class GCore_Action_ImexExportImageFromDB : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID channel;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID destination;
	private string filePath;
	private Nullable<System.DateTimeOffset> pictureTime;

	/// <summary>
	/// The picture time is nullable and stored as given. Whatever a null time means is left to the
	/// consumer of this command.
	/// </summary>
	public GCore_Action_ImexExportImageFromDB(ALVEZO.Ellevia.Wrapper.Actions.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID initDestination, string initFilePath, Nullable<System.DateTimeOffset> initPictureTime)
	{
		System.Nullable<System.DateTimeOffset> objVal0;
		// If construction fails partway, the finally block disposes the object.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_ImexExportImageFromDB;
			this.channel = initChannel;
			this.destination = initDestination;
			this.filePath = initFilePath;
			objVal0 = initPictureTime;
			this.pictureTime = objVal0;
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

	public Nullable<System.DateTimeOffset> aPictureTime
	{
		get{
			return this.pictureTime;
		}
		set{
			this.pictureTime = value;
		}
	}
}
}
