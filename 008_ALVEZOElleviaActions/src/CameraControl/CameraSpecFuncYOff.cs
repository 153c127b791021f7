using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches off the Y function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncYOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncYOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncYOff(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncYOff")
        {
            // Setting Camera targets a single fisheye camera. Leaving it unset applies to all
            // loaded controls, per the summary.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncYOff</c> action.
        /// </summary>
        public CameraSpecFuncYOff()
            : base("CameraSpecFuncYOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncYOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncYOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // False selects the "all loaded controls" form and is not an error.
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
                // Check existence first, because the camera may be deliberately absent.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // Camera cannot be unset through this class once assigned.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
