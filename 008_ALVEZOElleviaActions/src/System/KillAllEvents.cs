using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "KillAllEvents" action; it carries no parameters, so the name alone is the
    /// message.
    /// </summary>
    public class KillAllEvents: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public KillAllEvents() : base("KillAllEvents")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public KillAllEvents(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

     }
}
