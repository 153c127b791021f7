/*
 * Defines the "CaseOpened" action with no parameters; construct it from that name or from an
 * existing IGCoreAction instead.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class CaseOpened : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public CaseOpened() : base("CaseOpened")
        {
        }
        public CaseOpened(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
    }
}
