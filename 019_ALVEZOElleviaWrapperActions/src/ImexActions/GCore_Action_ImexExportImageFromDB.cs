/*
 * Carries four values between managed code and native actions: a media channel, a destination
 * resource, a file path and an optional picture time. The constructor stores them under
 * ac_ImexExportImageFromDB. ToNativeAction writes them under fixed names, and FromNativeAction
 * reads the same names back into a new instance once the action code matches. The picture time is
 * the one value allowed to be absent on both sides.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    using System;

    public class GCore_Action_ImexExportImageFromDB : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
	private string filePath;
	/// <summary>
	/// Null means no time is given; ToNativeAction passes that null to SetParameter, and
	/// FromNativeAction can return it again.
	/// </summary>
	private Nullable<System.DateTimeOffset> pictureTime;

	public GCore_Action_ImexExportImageFromDB(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination, string initFilePath, Nullable<System.DateTimeOffset> initPictureTime)
	{
		// objVal0 only holds a copy of initPictureTime on its way into the field.
		System.Nullable<System.DateTimeOffset> objVal0;
		// If an assignment throws, flag0 is still false and the finally block calls Dispose(true).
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

	public Nullable<System.DateTimeOffset> aPictureTime
	{
		get{
			return this.pictureTime;
		}
		set{
			this.pictureTime = value;
		}
	}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // With a null native action, no parameter is set and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "FilePath", aFilePath);
                // Writes the nullable time as is, so an unset aPictureTime stays unset in the
                // native action.
                Module1.SetParameter(nativeAction, "PictureTime", aPictureTime);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ImexExportImageFromDB; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ImexExportImageFromDB FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Another action code yields null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImexExportImageFromDB))
            {
                // GetDateTime's nullable result goes straight into the constructor, so a missing
                // PictureTime stays null instead of becoming a default time. Channel, Destination
                // and FilePath are used as their readers return them.
                GCore_Action_ImexExportImageFromDB action = new GCore_Action_ImexExportImageFromDB(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetString(nativeAction, "FilePath"),
                    Module1.GetDateTime(nativeAction, "PictureTime"));
                // Base properties are copied after the typed values are in place.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
