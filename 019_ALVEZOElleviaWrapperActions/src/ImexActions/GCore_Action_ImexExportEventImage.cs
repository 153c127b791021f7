/*
 * Moves an image export request of four values between managed code and the native action layer:
 * an event ID, an event type, a destination resource and a file path. The constructor stores them
 * under ac_ImexExportEventImage. ToNativeAction writes them as EventID, TypeID, Destination and
 * FilePath, and FromNativeAction reads those names back into a new instance when the action code
 * matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    public class GCore_Action_ImexExportEventImage : ElleviaAction
    {
	/// <summary>
	/// The only numeric field; a missing EventID reads back as 0 through GetValueOrDefault.
	/// </summary>
	private long eventID;
	private ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID typeID;
	private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
	/// <summary>
	/// Stored and sent as given, with no null or empty check.
	/// </summary>
	private string filePath;

	public GCore_Action_ImexExportEventImage(long initEventID, ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID initTypeID, ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination, string initFilePath)
	{
		// flag0 stays false if an assignment throws, and the finally block then calls
		// Dispose(true) on the partly built object.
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

	public ALVEZO.Ellevia.Wrapper.ElleviaEventTypeID aTypeID
	{
		get{
			return this.typeID;
		}
		set{
			this.typeID = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without any parameter being set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "EventID", aEventID);
                Module1.SetParameter(nativeAction, "TypeID", aTypeID);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "FilePath", aFilePath);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ImexExportEventImage; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ImexExportEventImage FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImexExportEventImage))
            {
                // TypeID, Destination and FilePath are passed on exactly as their readers return
                // them, so only EventID has a fallback, to 0.
                GCore_Action_ImexExportEventImage action = new GCore_Action_ImexExportEventImage(
                    Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                    Module1.GetEventType(nativeAction, "TypeID"),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetString(nativeAction, "FilePath"));
                // Base properties are copied after construction, since the constructor takes only
                // the four typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
