namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Signals that redundant power is back to normal; it carries no arguments of its own.
    /// </summary>
    public class GCore_Action_RedundantPowerOk : ElleviaAction
    {
        public GCore_Action_RedundantPowerOk() : base()
        {
            ActionCode = GCoreActionCode.ac_RedundantPowerOk;
        }


        /// <summary>
        /// Decodes native action into an C# action object
        /// </summary>
        /// <param name="nativeAction">The native CElleviaAction</param>
        public new static unsafe GCore_Action_RedundantPowerOk FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            unsafe
            {
                // The object is built only if the native decoder accepts the message as this
                // action.
                if (Module1.ElleviaAct_DecodeRedundantPowerOk(nativeAction))
                {
                    // create a new action object
                    GCore_Action_RedundantPowerOk action = new GCore_Action_RedundantPowerOk();

                    // this action does not have any special action args
                    // set the optional action args (send with all actions)
                    action.Properties = action.GetPropertiesFromNativeAction(nativeAction);

                    // return the response object back to the caller
                    return action;
                }
                else
                {
                    // decode the action failed - no data passed
                    return null;
                }
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            return nativeAction;
        }
    }
}
