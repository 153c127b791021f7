using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action shows the preset position text.
    /// </summary>
    public class CameraTextOn : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTextOn</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        public CameraTextOn(
                TPlcMediaChannelID Camera)
            : base("CameraTextOn")
        {
            // Only Camera is set. The base name "CameraTextOn" is what shows the text.
            this.Camera = Camera;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTextOn</c> action.
        /// </summary>
        public CameraTextOn()
            : base("CameraTextOn")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTextOn</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTextOn(IGCoreAction nativeAction)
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
                // The value comes from the parameter store each time it is read.
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }
    }
}
