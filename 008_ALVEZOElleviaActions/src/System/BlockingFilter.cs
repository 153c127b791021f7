/*
 * Two action wrappers, one that activates a blocking filter and one that deactivates it, each keep
 * a single string parameter under the key "Filter" in the base class's Parameters collection. Each
 * wrapper can be built from a filter value, as an empty named action, or around an existing native
 * action.
 */
namespace ALVEZO.Ellevia.Actions.System
{
public class BlockingFilterActivate : ElleviaAction
{
	public BlockingFilterActivate( string Filter ) : base( "BlockingFilterActivate" )
	{
		this.Filter = Filter;
	}


	public BlockingFilterActivate() : base( "BlockingFilterActivate" )
	{
	}

	public BlockingFilterActivate( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
	{
	}

	/// <summary>
	/// Reports whether the "Filter" entry is present, because the property getter does not make
	/// this check itself.
	/// </summary>
	public bool FilterExists()
	{
		return Parameters["Filter"].Exists();
	}


	public global::System.String Filter
	{
		get
		{
			return Parameters["Filter"].AsString();
		}
		set
		{
			Parameters["Filter"].SetAsString( value );
		}
	}

}

public class BlockingFilterDeactivate : ElleviaAction
{
	public BlockingFilterDeactivate( string Filter ) : base( "BlockingFilterDeactivate" )
	{
		this.Filter = Filter;
	}


	public BlockingFilterDeactivate() : base( "BlockingFilterDeactivate" )
	{
	}

	public BlockingFilterDeactivate( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction )
	{
	}

	public bool FilterExists()
	{
		return Parameters["Filter"].Exists();
	}


	public global::System.String Filter
	{
		get
		{
			return Parameters["Filter"].AsString();
		}
		set
		{
			Parameters["Filter"].SetAsString( value );
		}
	}

}
}
