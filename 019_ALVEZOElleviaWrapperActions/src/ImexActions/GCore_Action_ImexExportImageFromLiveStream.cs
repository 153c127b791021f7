/*
 * Carries three values between managed code and native actions: a media channel, a destination
 * resource and a file path. The constructor stores them under ac_ImexExportImageFromLiveStream.
 * ToNativeAction writes them as Channel, Destination and FilePath, and FromNativeAction reads
 * those names back into a new instance when the native action has the same code.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    /// <summary>
    /// Same fields as GCore_Action_ImexExportImageFromDB without the picture time; the action code
    /// is what separates the two in native form.
    /// </summary>
    public class GCore_Action_ImexExportImageFromLiveStream : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
	/// <summary>
	/// Kept as given, with no check for null or empty text.
	/// </summary>
	private string filePath;

	public GCore_Action_ImexExportImageFromLiveStream(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination, string initFilePath)
	{
		// If any assignment throws, the finally block sees flag0 still false and calls
		// Dispose(true).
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

	public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aChannel
	{
		get{
			return this.channel;
		}
		set{
			this.channel = value;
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
            // Only a non-null native action receives parameters; a null is returned unchanged.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "FilePath", aFilePath);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ImexExportImageFromLiveStream; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ImexExportImageFromLiveStream FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code returns null without reading parameters.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImexExportImageFromLiveStream))
            {
                // No fallback is applied: each value is passed on exactly as GetMediaChannel,
                // GetResource and GetString return it.
                GCore_Action_ImexExportImageFromLiveStream action = new GCore_Action_ImexExportImageFromLiveStream(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetString(nativeAction, "FilePath"));
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
