using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "SMRPViewerCleared" action; it has no parameters, only the name carries meaning.
    /// </summary>
    public class SMRPViewerCleared: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SMRPViewerCleared() : base("SMRPViewerCleared")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public SMRPViewerCleared(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

     }
}
