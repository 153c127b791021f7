/*
 * Wraps a removed-object action that holds a media channel, a VCA type enum, a trigger name and
 * object info, each kept by string key in the inherited Parameters collection. Each property maps
 * to one key, and the full constructor fills all four through those properties.
 */
namespace ALVEZO.Ellevia.Actions.VCA
{
public class RemovedObject : ElleviaAction
{
	public RemovedObject( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, string TriggerName, string ObjectInfo ) : base( "RemovedObject" )
	{
		this.Channel = Channel;
		this.Type = Type;
		this.TriggerName = TriggerName;
		this.ObjectInfo = ObjectInfo;
	}


	public RemovedObject() : base( "RemovedObject" )
	{
	}

	/// <summary>
	/// Wraps an existing native action; check the Exists methods before reading, because the
	/// getters do not.
	/// </summary>
	public RemovedObject( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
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


	/// <summary>
	/// The type is stored as an int tagged with EnumVCAType and cast back to VCAType when read.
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
