using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches on the U function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncUOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncUOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncUOn(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncUOn")
        {
            // An explicit camera narrows the action. Without it, the summary says all loaded
            // controls are affected.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncUOn</c> action.
        /// </summary>
        public CameraSpecFuncUOn()
            : base("CameraSpecFuncUOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncUOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncUOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // An absent camera is a valid state here and means "all", so a false result is not an
            // error.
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
                // Call CameraExists first, since an unset camera is used on purpose by this
                // action.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // This class offers no way to unset the camera again. Use a fresh instance for the
                // "all" form.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
