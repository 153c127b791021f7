using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// WatchdogDeactivate (disables the watchdog of the mainboard - not reset it)
    /// </summary>
    public class WatchdogDeactivate : ElleviaAction
    {
        /// <summary>
        /// Constructor of WatchdogDeactivate using defaults
        /// </summary>
        public WatchdogDeactivate()
        : base("WatchdogDeactivate")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public WatchdogDeactivate(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

    }
}
