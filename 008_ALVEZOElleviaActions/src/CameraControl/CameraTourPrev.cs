using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action moves the tour pointer of a camera or a camera group to the previous tour. 
    /// </summary>
    public class CameraTourPrev : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTourPrev</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraTourPrev(
                TPlcMediaChannelID Camera)
            : base("CameraTourPrev")
        {
            // Camera is the only parameter. The direction comes from the name "CameraTourPrev".
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourPrev</c> action.
        /// </summary>
        public CameraTourPrev()
            : base("CameraTourPrev")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourPrev</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTourPrev(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The key must match the Camera property, or the check reports an unrelated slot.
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
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
