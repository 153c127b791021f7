/*
 * Carries the end of an analytics alarm as three values, a media channel, a zone ID and a zone
 * name, between managed code and native actions. The constructor stores them under
 * ac_E2VCAAlarmFinished. ToNativeAction writes them as Channel, ZoneID and ZoneName, and
 * FromNativeAction reads those names back into a new instance when the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_E2VCAAlarmFinished : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	/// <summary>
	/// Same int zone ID and parameter name as in GCore_Action_E2VCAAlarm; a missing value reads
	/// back as 0.
	/// </summary>
	private int zoneID;
	private string zoneName;

	public GCore_Action_E2VCAAlarmFinished(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, int initZoneID, string initZoneName)
	{
		// If an assignment throws, flag0 stays false and the finally block calls Dispose(true).
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCAAlarmFinished;
			this.channel = initChannel;
			this.zoneID = initZoneID;
			this.zoneName = initZoneName;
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

	public int aZoneID
	{
		get{
			return this.zoneID;
		}
		set{
			this.zoneID = value;
		}
	}

	public string aZoneName
	{
		get{
			return this.zoneName;
		}
		set{
			this.zoneName = value;
		}
	}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from CreateNativeAction is returned with nothing set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "ZoneID", aZoneID);
                Module1.SetParameter(nativeAction, "ZoneName", aZoneName);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_E2VCAAlarmFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_E2VCAAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_E2VCAAlarmFinished))
            {
                // ZoneID falls back to 0 when absent; Channel and ZoneName are used as read.
                GCore_Action_E2VCAAlarmFinished action = new GCore_Action_E2VCAAlarmFinished(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "ZoneID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "ZoneName"));
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
