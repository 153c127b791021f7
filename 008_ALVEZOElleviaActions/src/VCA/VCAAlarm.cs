/*
 * Wraps a VCA alarm action with six parameters: channel, analysis type, trigger type, trigger
 * string, trigger name and object info. Each property reads and writes one string-keyed entry in
 * the inherited Parameters collection through a typed accessor, and each Exists method tests that
 * same key. The argument constructor names the action "VCAAlarm" and then sets all six values
 * through the properties.
 */
namespace ALVEZO.Ellevia.Actions.VCA
{
public class VCAAlarm : ElleviaAction
{
	public VCAAlarm( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, ALVEZO.Ellevia.PLC.Enums.VCATriggerType TriggerType, string TriggerString, string TriggerName, string ObjectInfo ) : base( "VCAAlarm" )
	{
		this.Channel = Channel;
		this.Type = Type;
		this.TriggerType = TriggerType;
		this.TriggerString = TriggerString;
		this.TriggerName = TriggerName;
		this.ObjectInfo = ObjectInfo;
	}


	public VCAAlarm() : base( "VCAAlarm" )
	{
	}

	public VCAAlarm( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
	{
	}

	public bool ChannelExists()
	{
		return Parameters["Channel"].Exists();
	}


	public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
	{
		get
		{
			return Parameters["Channel"].AsMediaChannel();
		}
		set
		{
			Parameters["Channel"].SetAsMediaChannel( value );
		}
	}

	public bool TypeExists()
	{
		return Parameters["Type"].Exists();
	}


	public ALVEZO.Ellevia.PLC.Enums.VCAType Type
	{
		get
		{
			return (ALVEZO.Ellevia.PLC.Enums.VCAType)Parameters["Type"].AsEnum();
		}
		set
		{
			Parameters["Type"].SetAsEnum( (int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumVCAType );
		}
	}

	public bool TriggerTypeExists()
	{
		return Parameters["TriggerType"].Exists();
	}


	/// <summary>
	/// Two enums sit side by side here: TriggerType uses EnumVCATriggerType and Type uses
	/// EnumVCAType. The flag in each setter must match the enum its getter casts to.
	/// </summary>
	public ALVEZO.Ellevia.PLC.Enums.VCATriggerType TriggerType
	{
		get
		{
			return (ALVEZO.Ellevia.PLC.Enums.VCATriggerType)Parameters["TriggerType"].AsEnum();
		}
		set
		{
			Parameters["TriggerType"].SetAsEnum( (int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumVCATriggerType );
		}
	}

	public bool TriggerStringExists()
	{
		return Parameters["TriggerString"].Exists();
	}


	/// <summary>
	/// TriggerString and TriggerName are separate keys that hold plain strings, and this code
	/// applies no format to either one.
	/// </summary>
	public global::System.String TriggerString
	{
		get
		{
			return Parameters["TriggerString"].AsString();
		}
		set
		{
			Parameters["TriggerString"].SetAsString( value );
		}
	}

	public bool TriggerNameExists()
	{
		return Parameters["TriggerName"].Exists();
	}


	public global::System.String TriggerName
	{
		get
		{
			return Parameters["TriggerName"].AsString();
		}
		set
		{
			Parameters["TriggerName"].SetAsString( value );
		}
	}

	public bool ObjectInfoExists()
	{
		return Parameters["ObjectInfo"].Exists();
	}


	public global::System.String ObjectInfo
	{
		get
		{
			return Parameters["ObjectInfo"].AsString();
		}
		set
		{
			Parameters["ObjectInfo"].SetAsString( value );
		}
	}

}
}
