using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action stops all ongoing actions of a camera or a camera group except for viewing.
    /// </summary>
    public class CameraStopAll : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraStopAll</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraStopAll(
                TPlcMediaChannelID Camera)
            : base("CameraStopAll")
        {
            // Camera is the only parameter. What "all" covers is decided by the receiver of
            // "CameraStopAll".
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraStopAll</c> action.
        /// </summary>
        public CameraStopAll()
            : base("CameraStopAll")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraStopAll</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraStopAll(IGCoreAction nativeAction)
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
                // The value is read from the parameter store on each access.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                // The key "Camera" must match CameraExists and the getter.
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
