namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Command asking a perimeter interface for its status. The interface ID is its only argument.
    /// </summary>
    public class GCore_Action_PPQueryInterface : ElleviaAction
    {
	private string interfaceID;

	public GCore_Action_PPQueryInterface(string initInterfaceID)
	{
		// Failure before the flag is set disposes the object.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPQueryInterface;
			this.interfaceID = initInterfaceID;
			flag0 = true;
		}
		finally{
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public string aInterfaceID
	{
		get{
			return this.interfaceID;
		}
		set{
			this.interfaceID = value;
		}
	}
}
}
