using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action keeps the old behaviour of DefaultCameraCall in the first versions. </summary>
    public class DefaultPosCallUp : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>DefaultPosCallUp</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public DefaultPosCallUp(
                TPlcMediaChannelID Camera)
            : base("DefaultPosCallUp")
        {
            // Camera is the only parameter. No position number is taken, because the action name
            // itself selects the default position.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>DefaultPosCallUp</c> action.
        /// </summary>
        public DefaultPosCallUp()
            : base("DefaultPosCallUp")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>DefaultPosCallUp</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public DefaultPosCallUp(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This is false until Camera is set for instances made with the parameterless
            // constructor.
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
                // The value is read from the parameter store, so a wrapped native action supplies
                // it.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // The key "Camera" must match CameraExists and the getter.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
