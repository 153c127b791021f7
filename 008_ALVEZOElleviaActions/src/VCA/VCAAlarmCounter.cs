/*
 * Wraps a VCA alarm counter action with a channel, analysis type, numeric ID, name, numeric value
 * and object info, each held under its own string key in the inherited Parameters collection. The
 * properties convert between the stored entry and a C# type, and the Exists methods report whether
 * a key is present.
 */
namespace ALVEZO.Ellevia.Actions.VCA
{
public class VCAAlarmCounter : ElleviaAction
{
	/// <summary>
	/// Takes ID before Name and Value after it, so callers who pass the two ints by position must
	/// keep ID and Value in that order.
	/// </summary>
	public VCAAlarmCounter( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, int ID, string Name, int Value, string ObjectInfo ) : base( "VCAAlarmCounter" )
	{
		this.Channel = Channel;
		this.Type = Type;
		this.ID = ID;
		this.Name = Name;
		this.Value = Value;
		this.ObjectInfo = ObjectInfo;
	}


	public VCAAlarmCounter() : base( "VCAAlarmCounter" )
	{
	}

	public VCAAlarmCounter( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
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

	public bool IDExists()
	{
		return Parameters["ID"].Exists();
	}


	/// <summary>
	/// ID and Value both use the 32-bit numeric accessors, so they share the Int32 range, and no
	/// bounds are checked here.
	/// </summary>
	public global::System.Int32 ID
	{
		get
		{
			return Parameters["ID"].AsNumeric32Bit();
		}
		set
		{
			Parameters["ID"].SetAsNumeric32Bit( value );
		}
	}

	public bool NameExists()
	{
		return Parameters["Name"].Exists();
	}


	public global::System.String Name
	{
		get
		{
			return Parameters["Name"].AsString();
		}
		set
		{
			Parameters["Name"].SetAsString( value );
		}
	}

	public bool ValueExists()
	{
		return Parameters["Value"].Exists();
	}


	public global::System.Int32 Value
	{
		get
		{
			return Parameters["Value"].AsNumeric32Bit();
		}
		set
		{
			Parameters["Value"].SetAsNumeric32Bit( value );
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
