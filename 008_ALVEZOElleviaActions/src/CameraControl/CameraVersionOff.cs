using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// An action named "CameraVersionOff" with a single Camera parameter. Its behaviour is decided
    /// by the side that executes the name.
    /// </summary>
    public class CameraVersionOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraVersionOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraVersionOff(
                TPlcMediaChannelID Camera)
            : base("CameraVersionOff")
        {
            // The only parameter is set here. The base call fixes the action name.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraVersionOff</c> action.
        /// </summary>
        public CameraVersionOff()
            : base("CameraVersionOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraVersionOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraVersionOff(IGCoreAction nativeAction)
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
