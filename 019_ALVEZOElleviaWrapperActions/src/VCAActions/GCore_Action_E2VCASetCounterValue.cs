/*
 * Carries a counter value of four items between managed code and native actions: a media channel,
 * a counter ID, a name and a value. The constructor stores them under ac_E2VCASetCounterValue.
 * ToNativeAction writes them as Channel, ID, Name and Value, and FromNativeAction reads those
 * names back into a new instance when the native action has this code.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Shares its fields and parameter names with GCore_Action_E2VCACounterChanged; the action code
    /// is the only difference in native form.
    /// </summary>
    public class GCore_Action_E2VCASetCounterValue : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	private int counterID;
	private string counterName;
	/// <summary>
	/// Any int is accepted and sent unchanged; nothing limits it to a range.
	/// </summary>
	private int counterValue;

	public GCore_Action_E2VCASetCounterValue(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, int initID, string initName, int initValue)
	{
		// A throw before flag0 is set causes the finally block to call Dispose(true).
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCASetCounterValue;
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
            // With a null native action, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "ID", aID);
                Module1.SetParameter(nativeAction, "Name", aName);
                Module1.SetParameter(nativeAction, "Value", aValue);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_E2VCASetCounterValue; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_E2VCASetCounterValue FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code yields null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_E2VCASetCounterValue))
            {
                // Missing ID and Value become 0 through GetValueOrDefault, so a native action
                // without Value sets the counter to 0. Channel and Name are used as read.
                GCore_Action_E2VCASetCounterValue action = new GCore_Action_E2VCASetCounterValue(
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
