/*
 * Carries a counter update of four values between managed code and native actions: a media
 * channel, a counter ID, a counter name and a counter value. The constructor stores them under
 * ac_E2VCACounterChanged. ToNativeAction writes them as Channel, ID, Name and Value, and
 * FromNativeAction reads those names back into a new instance once the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Same fields and parameter names as GCore_Action_E2VCASetCounterValue; only the action code
    /// tells the two apart in native form.
    /// </summary>
    public class GCore_Action_E2VCACounterChanged : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	private int counterID;
	private string counterName;
	private int counterValue;

	/// <summary>
	/// The arguments initID, initName and initValue fill counterID, counterName and counterValue,
	/// which the aID, aName and aValue properties expose.
	/// </summary>
	public GCore_Action_E2VCACounterChanged(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, int initID, string initName, int initValue)
	{
		// If any assignment throws, flag0 stays false and Dispose(true) runs in the finally block.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCACounterChanged;
			this.channel = initChannel;
			this.counterID = initID;
			this.counterName = initName;
			this.counterValue = initValue;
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

	public int aID
	{
		get{
			return this.counterID;
		}
		set{
			this.counterID = value;
		}
	}

	public string aName
	{
		get{
			return this.counterName;
		}
		set{
			this.counterName = value;
		}
	}

	public int aValue
	{
		get{
			return this.counterValue;
		}
		set{
			this.counterValue = value;
		}
	}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The native names are the short ID, Name and Value, not the field names, and
                // FromNativeAction must read the same ones.
                Module1.SetParameter(nativeAction, "ID", aID);
                Module1.SetParameter(nativeAction, "Name", aName);
                Module1.SetParameter(nativeAction, "Value", aValue);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_E2VCACounterChanged; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_E2VCACounterChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_E2VCACounterChanged))
            {
                // ID and Value fall back to 0 when absent, so a missing Value reads as a counter
                // of 0. Name is passed on as read.
                GCore_Action_E2VCACounterChanged action = new GCore_Action_E2VCACounterChanged(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "ID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Name"),
                    Module1.GetInt32(nativeAction, "Value").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
