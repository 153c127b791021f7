using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// This action switches the iris function of the autoiris lens to manual </summary>
    public class CameraManualIrisOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraManualIrisOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the PTZ camera to be handled by the action. </param>
        public CameraManualIrisOn(
                TPlcMediaChannelID Camera)
            : base("CameraManualIrisOn")
        {
            // The single Camera parameter is set here. The action name is fixed by the base call
            // above.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraManualIrisOn</c> action.
        /// </summary>
        public CameraManualIrisOn()
            : base("CameraManualIrisOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraManualIrisOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraManualIrisOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This returns false until Camera is assigned when the parameterless constructor was
            // used.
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
                // Every read goes through the parameter store, so nothing is cached in this class.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
