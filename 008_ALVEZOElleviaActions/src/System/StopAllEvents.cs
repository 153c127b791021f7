namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Stops all currently active events at once.
    /// </summary>
    public class StopAllEvents : ElleviaAction
    {

        /// <summary>
        /// This action has no parameters, so the action name is all it carries.
        /// </summary>
        public StopAllEvents() : base("StopAllEvents") { }
        public StopAllEvents(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


	}
}
