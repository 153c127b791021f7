namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Counterpart of the device-offline message. It uses the same interface ID and device address
    /// pair.
    /// </summary>
    public class GCore_Action_PPDeviceOnline : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;

	public GCore_Action_PPDeviceOnline(string initInterfaceID, int initDeviceAddress)
	{
		// The object is disposed if construction throws before the flag is set.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPDeviceOnline;
			this.interfaceID = initInterfaceID;
			this.deviceAddress = initDeviceAddress;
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

	public int aDeviceAddress
	{
		get{
			return this.deviceAddress;
		}
		set{
			this.deviceAddress = value;
		}
	}
}
}
