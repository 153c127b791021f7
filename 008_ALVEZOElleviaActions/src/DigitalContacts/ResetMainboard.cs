using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
    /// <summary>
    /// ResetMainboard (executes a hardware reset of the mainboard)
    /// </summary>
    public class ResetMainboard : ElleviaAction
    {
        /// <summary>
        /// Constructor of ResetMainboard using defaults
        /// </summary>
        public ResetMainboard()
        : base("ResetMainboard")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public ResetMainboard(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

    }
}
