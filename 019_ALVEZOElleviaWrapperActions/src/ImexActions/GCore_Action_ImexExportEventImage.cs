namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    /// <summary>
    /// Command to export the image of a stored event to a destination. The event is identified by
    /// its numeric ID together with the event type ID.
    /// </summary>
    public class GCore_Action_ImexExportEventImage : ElleviaAction
    {
	private long eventID;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaEventTypeID typeID;
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID destination;
	private string filePath;

	/// <summary>
	/// The file path may be null or empty. It is stored without validation and is not checked
	/// against the destination.
	/// </summary>
	public GCore_Action_ImexExportEventImage(long initEventID, ALVEZO.Ellevia.Wrapper.Actions.ElleviaEventTypeID initTypeID, ALVEZO.Ellevia.Wrapper.Actions.ElleviaResourceID initDestination, string initFilePath)
	{
		// The flag guards the finally block, so a successful construction skips disposal.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_ImexExportEventImage;
			this.eventID = initEventID;
			this.typeID = initTypeID;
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

	public long aEventID
	{
		get{
			return this.eventID;
		}
		set{
			this.eventID = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaEventTypeID aTypeID
	{
		get{
			return this.typeID;
		}
		set{
			this.typeID = value;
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
