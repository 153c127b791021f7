using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// WatchdogActivate (enables the watchdog of the mainboard)
    /// </summary>
    public class WatchdogActivate : ElleviaAction
    {
        /// <summary>
        /// Constructor of WatchdogActivate using defaults
        /// </summary>
        public WatchdogActivate()
        : base("WatchdogActivate")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public WatchdogActivate(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

    }
}
