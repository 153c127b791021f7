/*
 * Carries a face enrollment of four values between managed code and native actions: a group name,
 * a media channel, a time and a face rectangle. The constructor stores them under
 * ac_FaceRecEnrollment. ToNativeAction writes them as Group, Channel, Time and FaceRect, and
 * FromNativeAction reads those names back into a new instance when the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    using System;

    public class GCore_Action_FaceRecEnrollment : ElleviaAction
    {
	/// <summary>
	/// Stored in groupName but exposed as aGroup and sent under the name Group.
	/// </summary>
	private string groupName;
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	/// <summary>
	/// Not nullable: a native action without Time produces default(DateTimeOffset) here, not null.
	/// </summary>
	private System.DateTimeOffset time;
	private ALVEZO.Ellevia.Wrapper.ElleviaRect faceRect;

	public GCore_Action_FaceRecEnrollment(string initGroup, ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, System.DateTimeOffset initTime, ALVEZO.Ellevia.Wrapper.ElleviaRect initFaceRect)
	{
		// objVal0 only holds a copy of initTime on its way into the field.
		System.DateTimeOffset objVal0;
		// If any assignment throws, flag0 stays false and the finally block calls Dispose(true).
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

	public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aChannel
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

	public ALVEZO.Ellevia.Wrapper.ElleviaRect aFaceRect
	{
		get{
			return this.faceRect;
		}
		set{
			this.faceRect = value;
		}
	}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from CreateNativeAction is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Group", aGroup);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Time", aTime);
                Module1.SetParameter(nativeAction, "FaceRect", aFaceRect);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_FaceRecEnrollment; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_FaceRecEnrollment FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FaceRecEnrollment))
            {
                // GetDateTime returns a nullable, and GetValueOrDefault turns a missing time into
                // default(DateTimeOffset). Group, Channel and FaceRect are used as their readers
                // return them.
                GCore_Action_FaceRecEnrollment action = new GCore_Action_FaceRecEnrollment(
                    Module1.GetString(nativeAction, "Group"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetRect(nativeAction, "FaceRect"));
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
