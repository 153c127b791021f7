using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "RedundantPowerOk" action; it has no parameters, and it pairs with
    /// RedundantPowerFailure.
    /// </summary>
    public class RedundantPowerOk: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RedundantPowerOk() : base("RedundantPowerOk")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public RedundantPowerOk(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

     }
}
