/*
 * Wraps a smoke-alarm VCA action whose four values (channel, analysis type, trigger name and
 * object info) are stored in the inherited Parameters collection under their property names. The
 * properties read and write these entries through typed accessors. The full constructor names the
 * action "VCAAlarmSmoke" and then fills the values.
 */
namespace ALVEZO.Ellevia.Actions.VCA
{
public class VCAAlarmSmoke : ElleviaAction
{
	public VCAAlarmSmoke( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, string TriggerName, string ObjectInfo ) : base( "VCAAlarmSmoke" )
	{
		this.Channel = Channel;
		this.Type = Type;
		this.TriggerName = TriggerName;
		this.ObjectInfo = ObjectInfo;
	}


	public VCAAlarmSmoke() : base( "VCAAlarmSmoke" )
	{
	}

	public VCAAlarmSmoke( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
	{
	}

	public bool ChannelExists()
	{
		return Parameters["Channel"].Exists();
	}


	/// <summary>
	/// The channel uses the media-channel accessor pair, so it is stored as a TPlcMediaChannelID
	/// and not as text.
	/// </summary>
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


	/// <summary>
	/// Stored as an int with the EnumVCAType flag and cast back when read.
	/// </summary>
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
