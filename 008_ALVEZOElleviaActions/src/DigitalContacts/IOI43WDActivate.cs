/*
 * Defines the parameterless "IOI43WDActivate" action, constructed from that fixed name string or
 * from an existing IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class IOI43WDActivate : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public IOI43WDActivate() : base("IOI43WDActivate")
        {
        }
        public IOI43WDActivate(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
    }
}
