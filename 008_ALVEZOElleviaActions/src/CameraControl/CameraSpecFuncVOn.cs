using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches on the V function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncVOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncVOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncVOn(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncVOn")
        {
            // An explicit camera narrows the action. Without one, the summary says every loaded
            // control is affected.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncVOn</c> action.
        /// </summary>
        public CameraSpecFuncVOn()
            : base("CameraSpecFuncVOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncVOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncVOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // A false result selects the "all" form and is not an error.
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
                // Call CameraExists before reading, since an absent camera is a deliberate state.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // This class cannot unset Camera, so use a new instance to address all controls.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
