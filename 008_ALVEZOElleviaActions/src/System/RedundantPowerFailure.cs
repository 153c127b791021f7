using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "RedundantPowerFailure" action; it has no parameters, only its name carries
    /// meaning.
    /// </summary>
    public class RedundantPowerFailure: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RedundantPowerFailure() : base("RedundantPowerFailure")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public RedundantPowerFailure(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

     }
}
