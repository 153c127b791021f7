/*
 * Carries a line-crossing event of four values between managed code and native actions: a media
 * channel, a type enum, a trigger name and object info text. The constructor stores them under
 * ac_CrossingLine. ToNativeAction writes them as Channel, Type, TriggerName and ObjectInfo, and
 * FromNativeAction reads those names back into a new instance when the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Same fields and parameter names as GCore_Action_EnterField; the action code alone
    /// distinguishes them in native form.
    /// </summary>
    public class GCore_Action_CrossingLine : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	/// <summary>
	/// Travels as an int and comes back by cast, so the enum's numeric values define the stored
	/// type.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaVCAType type;
	private string triggerName;
	private string objectInfo;

	public GCore_Action_CrossingLine(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.Actions.ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
	{
		// If an assignment throws, flag0 stays false and Dispose(true) runs in the finally block.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_CrossingLine;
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

	public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aChannel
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // With a null native action, nothing is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Type", (int)aType);
                Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
                Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CrossingLine; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CrossingLine FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CrossingLine))
            {
                // Only Type has a fallback: when absent it becomes the member with value 0.
                // Channel and the two strings are used exactly as read.
                GCore_Action_CrossingLine action = new GCore_Action_CrossingLine(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "TriggerName"),
                    Module1.GetString(nativeAction, "ObjectInfo"));
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
