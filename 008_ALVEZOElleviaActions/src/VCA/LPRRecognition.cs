/*
 * Wraps a licence-plate recognition action whose eleven values live in the base class's Parameters
 * collection, keyed by the property names as strings. The full constructor passes the action name
 * to the base and then sends each argument through its property setter. Each value is therefore
 * stored with the same typed call that a later assignment would use. The other constructors create
 * an empty named action or adopt a native one. After that, the Exists methods tell a reader which
 * keys it can rely on.
 */
namespace ALVEZO.Ellevia.Actions.VCA
{
public class LPRRecognition : ElleviaAction
{
	/// <summary>
	/// Every argument is passed to its setter, whereas the parameterless constructor sets none of
	/// them.
	/// </summary>
	public LPRRecognition( string PlateNo, string Country, ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, global::System.DateTimeOffset TimeStamp, ALVEZO.Ellevia.PLC.TPlcRect ZoneRect, int Weight, string City, ALVEZO.Ellevia.PLC.Enums.LPRColor PlateColour, ALVEZO.Ellevia.PLC.Enums.LPRColor TextColour, ALVEZO.Ellevia.PLC.Enums.LPRPlateSize PlateSize, int Direction ) : base( "LPRRecognition" )
	{
		this.PlateNo = PlateNo;
		this.Country = Country;
		this.Channel = Channel;
		this.TimeStamp = TimeStamp;
		this.ZoneRect = ZoneRect;
		this.Weight = Weight;
		this.City = City;
		this.PlateColour = PlateColour;
		this.TextColour = TextColour;
		this.PlateSize = PlateSize;
		this.Direction = Direction;
	}


	public LPRRecognition() : base( "LPRRecognition" )
	{
	}

	/// <summary>
	/// Adopts an existing native action, so the keys it carries depend on that action; readers
	/// should test the Exists methods first.
	/// </summary>
	public LPRRecognition( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
	{
	}

	public bool PlateNoExists()
	{
		return Parameters["PlateNo"].Exists();
	}


	public global::System.String PlateNo
	{
		get
		{
			return Parameters["PlateNo"].AsString();
		}
		set
		{
			Parameters["PlateNo"].SetAsString( value );
		}
	}

	public bool CountryExists()
	{
		return Parameters["Country"].Exists();
	}


	public global::System.String Country
	{
		get
		{
			return Parameters["Country"].AsString();
		}
		set
		{
			Parameters["Country"].SetAsString( value );
		}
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

	public bool TimeStampExists()
	{
		return Parameters["TimeStamp"].Exists();
	}


	/// <summary>
	/// Stored and read through the date-time accessor pair, which keeps a DateTimeOffset on both
	/// sides.
	/// </summary>
	public global::System.DateTimeOffset TimeStamp
	{
		get
		{
			return Parameters["TimeStamp"].AsDateTime();
		}
		set
		{
			Parameters["TimeStamp"].SetAsDateTime( value );
		}
	}

	public bool ZoneRectExists()
	{
		return Parameters["ZoneRect"].Exists();
	}


	public ALVEZO.Ellevia.PLC.TPlcRect ZoneRect
	{
		get
		{
			return Parameters["ZoneRect"].AsRect();
		}
		set
		{
			Parameters["ZoneRect"].SetAsRect( value );
		}
	}

	public bool WeightExists()
	{
		return Parameters["Weight"].Exists();
	}


	public global::System.Int32 Weight
	{
		get
		{
			return Parameters["Weight"].AsNumeric32Bit();
		}
		set
		{
			Parameters["Weight"].SetAsNumeric32Bit( value );
		}
	}

	public bool CityExists()
	{
		return Parameters["City"].Exists();
	}


	public global::System.String City
	{
		get
		{
			return Parameters["City"].AsString();
		}
		set
		{
			Parameters["City"].SetAsString( value );
		}
	}

	public bool PlateColourExists()
	{
		return Parameters["PlateColour"].Exists();
	}


	/// <summary>
	/// Enum values are stored as plain ints tagged with EnumLPRColor and cast back on read.
	/// TextColour shares this flag, so both properties must stay on the same enum type.
	/// </summary>
	public ALVEZO.Ellevia.PLC.Enums.LPRColor PlateColour
	{
		get
		{
			return (ALVEZO.Ellevia.PLC.Enums.LPRColor)Parameters["PlateColour"].AsEnum();
		}
		set
		{
			Parameters["PlateColour"].SetAsEnum( (int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumLPRColor );
		}
	}

	public bool TextColourExists()
	{
		return Parameters["TextColour"].Exists();
	}


	public ALVEZO.Ellevia.PLC.Enums.LPRColor TextColour
	{
		get
		{
			return (ALVEZO.Ellevia.PLC.Enums.LPRColor)Parameters["TextColour"].AsEnum();
		}
		set
		{
			Parameters["TextColour"].SetAsEnum( (int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumLPRColor );
		}
	}

	public bool PlateSizeExists()
	{
		return Parameters["PlateSize"].Exists();
	}


	/// <summary>
	/// Uses its own flag, EnumLPRPlateSize, instead of the colour flag, and the cast in the getter
	/// must name the same enum as the setter.
	/// </summary>
	public ALVEZO.Ellevia.PLC.Enums.LPRPlateSize PlateSize
	{
		get
		{
			return (ALVEZO.Ellevia.PLC.Enums.LPRPlateSize)Parameters["PlateSize"].AsEnum();
		}
		set
		{
			Parameters["PlateSize"].SetAsEnum( (int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumLPRPlateSize );
		}
	}

	public bool DirectionExists()
	{
		return Parameters["Direction"].Exists();
	}


	/// <summary>
	/// Kept as a 32-bit number like Weight, with no range check on either side.
	/// </summary>
	public global::System.Int32 Direction
	{
		get
		{
			return Parameters["Direction"].AsNumeric32Bit();
		}
		set
		{
			Parameters["Direction"].SetAsNumeric32Bit( value );
		}
	}

}
}
