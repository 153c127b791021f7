/*
 * Carries a device-offline notice of two values, an interface ID and a device address, between
 * managed code and native actions. The constructor stores them under ac_PPDeviceOffline.
 * ToNativeAction writes both under fixed names, and FromNativeAction reads them back into a new
 * instance when the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Same fields as GCore_Action_PPDeviceOnline; only the action code distinguishes the two in
    /// native form.
    /// </summary>
    public class GCore_Action_PPDeviceOffline : ElleviaAction
    {
	private string interfaceID;
	private int deviceAddress;

	public GCore_Action_PPDeviceOffline(string initInterfaceID, int initDeviceAddress)
	{
		// If an assignment throws, flag0 stays false and Dispose(true) runs in the finally block.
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from CreateNativeAction is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
                Module1.SetParameter(nativeAction, "DeviceAddress", aDeviceAddress);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPDeviceOffline; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPDeviceOffline FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPDeviceOffline))
            {
                // A missing DeviceAddress becomes 0 through GetValueOrDefault, while InterfaceID
                // is passed on as read.
                GCore_Action_PPDeviceOffline action = new GCore_Action_PPDeviceOffline(
                    Module1.GetString(nativeAction, "InterfaceID"),
                    Module1.GetInt32(nativeAction, "DeviceAddress").GetValueOrDefault());
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
