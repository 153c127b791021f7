using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action hides the preset position text.
    /// </summary>
    public class CameraTextOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTextOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraTextOff(
                TPlcMediaChannelID Camera)
            : base("CameraTextOff")
        {
            // Only Camera is set. The base name "CameraTextOff" is what hides the text.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTextOff</c> action.
        /// </summary>
        public CameraTextOff()
            : base("CameraTextOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTextOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTextOff(IGCoreAction nativeAction)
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
                // The value is read from the parameter store, so nothing is cached here.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
