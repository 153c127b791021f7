using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action pauses a ongoing tour of the camera or a camera group. 
    /// </summary>
    public class CameraTourPause : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTourPause</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraTourPause(
                TPlcMediaChannelID Camera)
            : base("CameraTourPause")
        {
            // Camera is the only parameter. No tour id is needed, because the ongoing tour is the
            // one paused.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourPause</c> action.
        /// </summary>
        public CameraTourPause()
            : base("CameraTourPause")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourPause</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTourPause(IGCoreAction nativeAction)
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
                // The value is read live from the parameter store.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
