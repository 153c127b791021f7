using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches off the X function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncXOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncXOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncXOff(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncXOff")
        {
            // Setting Camera targets one fisheye camera. Leaving it unset applies to all loaded
            // controls, per the summary.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncXOff</c> action.
        /// </summary>
        public CameraSpecFuncXOff()
            : base("CameraSpecFuncXOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncXOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncXOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // False here means the "all loaded controls" form, which is valid.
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
                // Check existence first, because the camera may be omitted on purpose.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // Camera cannot be cleared again through this class.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
