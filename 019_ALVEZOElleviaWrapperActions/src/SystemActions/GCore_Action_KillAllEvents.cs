namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Command to kill all events; it has no arguments of its own.
    /// </summary>
    public class GCore_Action_KillAllEvents : ElleviaAction
    {
        public GCore_Action_KillAllEvents() : base()
        {
            ActionCode = GCoreActionCode.ac_KillAllEvents;
        }



        /// <summary>
        /// Decodes native action into an C# action object
        /// </summary>
        /// <param name="nativeAction">The native CElleviaAction</param>
        public new static unsafe GCore_Action_KillAllEvents FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            unsafe
            {
                // The native decoder reports whether the message really is this action; on false
                // nothing is built.
                if (Module1.ElleviaAct_DecodeKillAllEvents(nativeAction))
                {
                    // create a new action object
                    GCore_Action_KillAllEvents action = new GCore_Action_KillAllEvents();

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
