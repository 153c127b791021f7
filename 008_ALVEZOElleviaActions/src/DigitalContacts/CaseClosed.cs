/*
 * Defines the "CaseClosed" action with no parameters, built either from that name or from an
 * existing IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class CaseClosed : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public CaseClosed() : base("CaseClosed")
        {
        }
        public CaseClosed(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
    }
}
