using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// WatchdogTrigger (triggers the watchdog of the mainboard)
    /// </summary>
    public class WatchdogTrigger : ElleviaAction
    {
        /// <summary>
        /// Constructor of WatchdogTrigger using defaults
        /// </summary>
        public WatchdogTrigger()
        : base("WatchdogTrigger")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public WatchdogTrigger(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

    }
}
