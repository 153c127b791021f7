using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches on the camera pump (washing system) of a camera or a camera group.
    /// </summary>
    public class CameraPumpOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraPumpOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraPumpOn(
                TPlcMediaChannelID Camera)
            : base("CameraPumpOn")
        {
            // Only Camera is set. The base name "CameraPumpOn" identifies the command.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraPumpOn</c> action.
        /// </summary>
        public CameraPumpOn()
            : base("CameraPumpOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraPumpOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraPumpOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This is false until Camera is assigned when the parameterless constructor was used.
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
                // The value is read from the parameter store each time, not from a field.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
