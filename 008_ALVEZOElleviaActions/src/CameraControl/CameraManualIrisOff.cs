using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// This action switches the iris ring for autoiris lenses to automatic.
    /// </summary>
    public class CameraManualIrisOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraManualIrisOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the PTZ camera to be handled by the action. </param>
        public CameraManualIrisOff(
                TPlcMediaChannelID Camera)
            : base("CameraManualIrisOff")
        {
            // Only Camera is needed. The base name "CameraManualIrisOff" is what selects the
            // behaviour.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraManualIrisOff</c> action.
        /// </summary>
        public CameraManualIrisOff()
            : base("CameraManualIrisOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraManualIrisOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraManualIrisOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This must use the same key as the Camera property, or the check would test an
            // unrelated slot.
            return Parameters["Camera"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Camera</c> parameter.
        /// <para/>
        /// The <c>Camera</c> parameter defines the PTZ camera to be handled by the action.
        /// </summary>
        public TPlcMediaChannelID Camera
        {
            get
            {
                // The value is read from the parameter store on every access, so changes made
                // through the native action show up here.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
