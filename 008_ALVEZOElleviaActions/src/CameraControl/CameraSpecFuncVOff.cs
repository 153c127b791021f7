using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches off the V function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncVOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncVOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncVOff(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncVOff")
        {
            // Setting Camera limits the action to one fisheye camera. Omitting it applies to all
            // loaded controls, per the summary.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncVOff</c> action.
        /// </summary>
        public CameraSpecFuncVOff()
            : base("CameraSpecFuncVOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncVOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncVOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // False means the "all loaded controls" form of the action, which is valid here.
            return Parameters["Camera"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Camera</c> parameter.
        /// <para/>
        /// The <c>Camera</c> parameter defines the fish eye camera to be handled by the action.
        /// </summary>
        public TPlcMediaChannelID Camera
        {
            get
            {
                // Check existence first, because an unset camera is intentional for this action.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // Once assigned, Camera cannot be cleared through this class.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
