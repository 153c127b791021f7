using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches a camera or a camera group to off and translates this command into the setting of tours.
    /// The camera associated with each tour will be set off - ignoring dwell times.
    /// </summary>
    public class CameraOff : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraOff</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraOff(
                TPlcMediaChannelID Camera)
            : base("CameraOff")
        {
            // Camera is the only parameter. Tour handling belongs to whatever executes
            // "CameraOff", not to this class.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraOff</c> action.
        /// </summary>
        public CameraOff()
            : base("CameraOff")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraOff</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraOff(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The key "Camera" is shared with the property below and must stay identical.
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
                // The value comes from the parameter store, so an action wrapped from a native
                // action reports that action's camera.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
