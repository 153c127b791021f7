using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches on the Y function of a fish eye camera.
    /// If Camera is omitted, the settings is applied to all currently loaded ImageCap or FisheyeCameraCtrl.
    /// </summary>
    public class CameraSpecFuncYOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncYOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the fish eye camera to be handled by the action. </param>
        public CameraSpecFuncYOn(
                TPlcMediaChannelID Camera)
            : base("CameraSpecFuncYOn")
        {
            // An explicit camera narrows the action. Without one, every loaded control is
            // affected, per the summary.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncYOn</c> action.
        /// </summary>
        public CameraSpecFuncYOn()
            : base("CameraSpecFuncYOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSpecFuncYOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSpecFuncYOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // A false result is the valid "all" form of this action.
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
                // Call CameraExists before reading, since omission is intentional here.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // This class offers no way to clear Camera again after it is set.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
