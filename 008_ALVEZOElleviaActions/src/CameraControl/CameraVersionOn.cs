using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// An action named "CameraVersionOn" with a single Camera parameter. Its behaviour is decided
    /// by the side that executes the name.
    /// </summary>
    public class CameraVersionOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraVersionOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraVersionOn(
                TPlcMediaChannelID Camera)
            : base("CameraVersionOn")
        {
            // The only parameter is set here. The base call fixes the action name.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraVersionOn</c> action.
        /// </summary>
        public CameraVersionOn()
            : base("CameraVersionOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraVersionOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraVersionOn(IGCoreAction nativeAction)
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
                // The value is read from the parameter store each time.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
