/*
 * Moves one interface ID between managed code and native actions under ac_PPInterfaceOnline.
 * ToNativeAction writes it as InterfaceID, and FromNativeAction reads it back into a new instance
 * once the action code matches.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Only the action code separates it from GCore_Action_PPInterfaceOffline, which has the same
    /// field and parameter name.
    /// </summary>
    public class GCore_Action_PPInterfaceOnline : ElleviaAction
    {
	private string interfaceID;

	public GCore_Action_PPInterfaceOnline(string initInterfaceID)
	{
		// A throw before flag0 is set leads to Dispose(true) in the finally block.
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // With a null native action, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "InterfaceID", aInterfaceID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_PPInterfaceOnline; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_PPInterfaceOnline FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PPInterfaceOnline))
            {
                // No fallback is applied; the value is used as GetString returns it.
                GCore_Action_PPInterfaceOnline action = new GCore_Action_PPInterfaceOnline(
                    Module1.GetString(nativeAction, "InterfaceID"));
                // Base properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
