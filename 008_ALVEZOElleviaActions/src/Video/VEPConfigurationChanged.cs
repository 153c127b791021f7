using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Typed view named by the dispatcher's VEPConfigurationChangedEventHandler. The catalogue holds
    /// no action of this name, so it is only made from a native action.
    /// </summary>
    public class VEPConfigurationChanged : ElleviaAction
    {
        public VEPConfigurationChanged(IGCoreAction nativeAction) : base(nativeAction) {}
    }
}
