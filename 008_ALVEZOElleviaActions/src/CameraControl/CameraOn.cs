using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action switches a camera or a camera group to on and translates this command into the setting of tours.
    /// The camera associated with each tour will be set on - ignoring dwell times.
    /// </summary>
    public class CameraOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraOn(
                TPlcMediaChannelID Camera)
            : base("CameraOn")
        {
            // Camera is the only parameter. The name "CameraOn" given to the base selects the
            // command.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraOn</c> action.
        /// </summary>
        public CameraOn()
            : base("CameraOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraOn(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This is false until Camera is set, for instances made with the parameterless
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
                // The value is read live from the parameter store, so nothing is copied into this
                // object.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
