using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action stops a camera or a camera group tour and switches back to the basic tour. 
    /// </summary>
    public class CameraTourStop : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTourStop</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraTourStop(
                TPlcMediaChannelID Camera)
            : base("CameraTourStop")
        {
            // Camera is the only parameter. The return to the basic tour is decided by the
            // receiver of "CameraTourStop".
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourStop</c> action.
        /// </summary>
        public CameraTourStop()
            : base("CameraTourStop")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourStop</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTourStop(IGCoreAction nativeAction)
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
