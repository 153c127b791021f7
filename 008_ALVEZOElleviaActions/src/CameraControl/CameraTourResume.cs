using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action resumes a tour of a camera or a camera group; all tours of camera groups will be resumed. 
    /// </summary>
    public class CameraTourResume : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTourResume</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraTourResume(
                TPlcMediaChannelID Camera)
            : base("CameraTourResume")
        {
            // Camera is the only parameter. For groups, the summary says all tours resume, so no
            // tour id is taken.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourResume</c> action.
        /// </summary>
        public CameraTourResume()
            : base("CameraTourResume")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourResume</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTourResume(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This is false until Camera is set for instances built without arguments.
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
