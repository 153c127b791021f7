/*
 * Moves an analytics alarm of ten values between managed code and native actions: a media channel,
 * an event type enum, a rule ID, name and type, a zone ID and name, a class name, a bounding box
 * and object info text. The constructor stores them under ac_E2VCAAlarm. ToNativeAction writes
 * each value under a fixed name, and FromNativeAction reads the same names back into a new
 * instance once the action code matches. GCore_Action_E2VCAAlarmFinished shares the channel and
 * zone values.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_E2VCAAlarm : ElleviaAction
    {
	private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID channel;
	/// <summary>
	/// Written as (int)aType and rebuilt by a cast, so its numeric values must stay fixed. It is
	/// separate from ruleType, which is free text.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaE2VCAEventType type;
	/// <summary>
	/// ruleId and zoneID are ints that read back as 0 when the native action has no value for them.
	/// </summary>
	private int ruleId;
	private string ruleName;
	private string ruleType;
	private int zoneID;
	private string zoneName;
	private string clsName;
	/// <summary>
	/// Written with SetParameter and read with GetRect, with no check that its size is positive.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.ElleviaRect boundingBox;
	private string objectInfo;

	public GCore_Action_E2VCAAlarm(ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID initChannel, ALVEZO.Ellevia.Wrapper.Actions.ElleviaE2VCAEventType initType, int initRuleId, string initRuleName, string initRuleType, int initZoneID, string initZoneName, string initClsName, ALVEZO.Ellevia.Wrapper.ElleviaRect initBoundingBox, string initObjectInfo)
	{
		// Dispose(true) is called in the finally block if a step throws before flag0 becomes true.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_E2VCAAlarm;
			this.channel = initChannel;
			this.type = initType;
			this.ruleId = initRuleId;
			this.ruleName = initRuleName;
			this.ruleType = initRuleType;
			this.zoneID = initZoneID;
			this.zoneName = initZoneName;
			this.clsName = initClsName;
			this.boundingBox = initBoundingBox;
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

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaE2VCAEventType aType
	{
		get{
			return this.type;
		}
		set{
			this.type = value;
		}
	}

	public int aRuleId
	{
		get{
			return this.ruleId;
		}
		set{
			this.ruleId = value;
		}
	}

	public string aRuleName
	{
		get{
			return this.ruleName;
		}
		set{
			this.ruleName = value;
		}
	}

	public string aRuleType
	{
		get{
			return this.ruleType;
		}
		set{
			this.ruleType = value;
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

	public string aClsName
	{
		get{
			return this.clsName;
		}
		set{
			this.clsName = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.ElleviaRect aBoundingBox
	{
		get{
			return this.boundingBox;
		}
		set{
			this.boundingBox = value;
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
            // A null native action is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The event type goes out as an int, matching the GetInt32 read and cast in
                // FromNativeAction.
                Module1.SetParameter(nativeAction, "Type", (int)aType);
                Module1.SetParameter(nativeAction, "RuleId", aRuleId);
                Module1.SetParameter(nativeAction, "RuleName", aRuleName);
                Module1.SetParameter(nativeAction, "RuleType", aRuleType);
                Module1.SetParameter(nativeAction, "ZoneID", aZoneID);
                Module1.SetParameter(nativeAction, "ZoneName", aZoneName);
                Module1.SetParameter(nativeAction, "ClsName", aClsName);
                Module1.SetParameter(nativeAction, "BoundingBox", aBoundingBox);
                Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_E2VCAAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_E2VCAAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_E2VCAAlarm))
            {
                // Type, RuleId and ZoneID fall back through GetValueOrDefault, so an absent ZoneID
                // becomes 0 and an absent Type becomes the member with value 0. The strings, the
                // channel and the rectangle are passed on as their readers return them.
                GCore_Action_E2VCAAlarm action = new GCore_Action_E2VCAAlarm(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaE2VCAEventType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "RuleId").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "RuleName"),
                    Module1.GetString(nativeAction, "RuleType"),
                    Module1.GetInt32(nativeAction, "ZoneID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "ZoneName"),
                    Module1.GetString(nativeAction, "ClsName"),
                    Module1.GetRect(nativeAction, "BoundingBox"),
                    Module1.GetString(nativeAction, "ObjectInfo"));
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
