namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Reports that a perimeter interface came back online.
    /// </summary>
    public class GCore_Action_PPInterfaceOnline : ElleviaAction
    {
	private string interfaceID;

	public GCore_Action_PPInterfaceOnline(string initInterfaceID)
	{
		// Failure before the flag is set disposes the object.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPInterfaceOnline;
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
