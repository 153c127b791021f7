using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches off the light source of a camera or a camera group.
    /// </summary>
    public class CameraLightOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraLightOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraLightOff(
                TPlcMediaChannelID Camera)
            : base("CameraLightOff")
        {
            // The action has a single parameter, so this assignment alone makes it complete.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraLightOff</c> action.
        /// </summary>
        public CameraLightOff()
            : base("CameraLightOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraLightOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraLightOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // "Camera" is the only key this action uses. It must match the property below exactly.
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
                // The getter reads whatever the parameter collection holds, including values taken
                // from a native action passed to the third constructor.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
