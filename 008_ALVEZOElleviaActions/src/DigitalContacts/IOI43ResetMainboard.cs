/*
 * Defines the parameterless "IOI43ResetMainboard" action, created from its fixed name or from an
 * IGCoreAction passed to the base.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    public class IOI43ResetMainboard : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public IOI43ResetMainboard() : base("IOI43ResetMainboard")
        {
        }
        public IOI43ResetMainboard(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
    }
}
