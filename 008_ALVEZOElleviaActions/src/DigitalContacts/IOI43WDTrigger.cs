/*
 * Defines the parameterless "IOI43WDTrigger" action, made from that name string or by handing an
 * IGCoreAction to the base.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class IOI43WDTrigger : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public IOI43WDTrigger() : base("IOI43WDTrigger")
        {
        }
        public IOI43WDTrigger(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
    }
}
