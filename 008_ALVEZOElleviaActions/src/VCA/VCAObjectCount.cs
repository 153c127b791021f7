/*
 * Wraps a VCA object-count action with five parameters: channel, analysis type, trigger name,
 * count info and object info. Each one is a string-keyed entry in the inherited Parameters
 * collection, read and written through typed accessors. The full constructor assigns all five
 * through the property setters.
 */
namespace ALVEZO.Ellevia.Actions.VCA
{
public class VCAObjectCount : ElleviaAction
{
	/// <summary>
	/// The three trailing string arguments are easy to swap by position; they are assigned as
	/// TriggerName, then CountInfo, then ObjectInfo.
	/// </summary>
	public VCAObjectCount( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, string TriggerName, string CountInfo, string ObjectInfo ) : base( "VCAObjectCount" )
	{
		this.Channel = Channel;
		this.Type = Type;
		this.TriggerName = TriggerName;
		this.CountInfo = CountInfo;
		this.ObjectInfo = ObjectInfo;
	}


	public VCAObjectCount() : base( "VCAObjectCount" )
	{
	}

	public VCAObjectCount( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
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

	public bool CountInfoExists()
	{
		return Parameters["CountInfo"].Exists();
	}


	/// <summary>
	/// CountInfo is held as a string and not as a number, so any count it carries stays in text
	/// form and is not parsed here.
	/// </summary>
	public global::System.String CountInfo
	{
		get
		{
			return Parameters["CountInfo"].AsString();
		}
		set
		{
			Parameters["CountInfo"].SetAsString( value );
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
