using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches on the light source of a camera or a camera group.
    /// </summary>
    public class CameraLightOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraLightOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraLightOn(
                TPlcMediaChannelID Camera)
            : base("CameraLightOn")
        {
            // The only parameter is assigned here. The base constructor has already fixed the
            // action name "CameraLightOn".
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraLightOn</c> action.
        /// </summary>
        public CameraLightOn()
            : base("CameraLightOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraLightOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraLightOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // A parameterless construction leaves this false until Camera is set.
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
                // The value returned comes from the shared parameter store, not from a field in
                // this class.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
