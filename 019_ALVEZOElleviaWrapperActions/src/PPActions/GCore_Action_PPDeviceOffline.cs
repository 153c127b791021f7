namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Reports that one device on a perimeter interface went offline. It carries only the pair that
    /// identifies the device.
    /// </summary>
    public class GCore_Action_PPDeviceOffline : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;

	public GCore_Action_PPDeviceOffline(string initInterfaceID, int initDeviceAddress)
	{
		// The object is disposed if construction throws before the flag is set.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_PPDeviceOffline;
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
