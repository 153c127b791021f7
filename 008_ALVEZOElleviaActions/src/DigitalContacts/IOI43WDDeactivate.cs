/*
 * Defines the parameterless "IOI43WDDeactivate" action; it carries no typed properties, only the
 * name or a supplied IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class IOI43WDDeactivate : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public IOI43WDDeactivate() : base("IOI43WDDeactivate")
        {
        }
        public IOI43WDDeactivate(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
    }
}
