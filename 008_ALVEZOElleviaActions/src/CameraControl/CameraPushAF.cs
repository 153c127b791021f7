using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action sends an autofocus command to the camera or camera group.
    /// </summary>
    public class CameraPushAF : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraPushAF</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraPushAF(
                TPlcMediaChannelID Camera)
            : base("CameraPushAF")
        {
            // Camera is the only parameter. The name "CameraPushAF" passed to the base selects the
            // command.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraPushAF</c> action.
        /// </summary>
        public CameraPushAF()
            : base("CameraPushAF")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraPushAF</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraPushAF(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The key "Camera" must match the property below.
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
                // The value comes from the parameter store, so a wrapped native action supplies
                // it.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
