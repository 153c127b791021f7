using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches off the U function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncUOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncUOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncUOff(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncUOff")
        {
            // This sets Camera explicitly. Per the class summary, leaving it unset widens the
            // effect to all loaded controls.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncUOff</c> action.
        /// </summary>
        public CameraSpecFuncUOff()
            : base("CameraSpecFuncUOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncUOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncUOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // False here means no camera is set, which the summary treats as "apply to all" rather
            // than as an error.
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
                // Check CameraExists before reading, because an absent camera is a meaningful
                // state for this action.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // Once set, the camera cannot be removed through this class, so build a new
                // instance to target all controls.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
