using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches off the camera pump (washing system) of a camera or a camera group.
    /// </summary>
    public class CameraPumpOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraPumpOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraPumpOff(
                TPlcMediaChannelID Camera)
            : base("CameraPumpOff")
        {
            // Only Camera is set. The base name "CameraPumpOff" identifies the command.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraPumpOff</c> action.
        /// </summary>
        public CameraPumpOff()
            : base("CameraPumpOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraPumpOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraPumpOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The key must match the Camera property exactly, or this check reports an unrelated
            // slot.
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
                // The value is read from the shared parameter store on each access.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
