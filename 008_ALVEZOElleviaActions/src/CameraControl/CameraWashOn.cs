using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches on the camera wash of a camera or a camera group.
    /// </summary>
    public class CameraWashOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraWashOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraWashOn(
                TPlcMediaChannelID Camera)
            : base("CameraWashOn")
        {
            // Only Camera is set. The base name "CameraWashOn" selects the command, which is
            // separate from CameraPumpOn.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraWashOn</c> action.
        /// </summary>
        public CameraWashOn()
            : base("CameraWashOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraWashOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraWashOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This is false until Camera is assigned for instances built without arguments.
            return Parameters["Camera"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Camera</c> parameter.
        /// <para/>
        /// The <c>Camera</c> parameter defines the camera to be handled by the action.
        /// </summary>
        public TPlcMediaChannelID Camera
        {
            get
            {
                // The value is read from the parameter store on each access.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
