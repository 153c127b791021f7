using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action sends a defined command directly to the specified camera or camera group.
    /// </summary>
    public class CameraRAWOutput : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraRAWOutput</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        /// <param name="Output">The <c>Output</c> parameter defines the command which is sent through the rawcontrol interface. </param>
        public CameraRAWOutput(
                TPlcMediaChannelID Camera,
                string Output)
            : base("CameraRAWOutput")
        {
            // Camera and Output go to separate keys, so their assignment order does not matter.
            this.Camera = Camera;
            this.Output = Output;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraRAWOutput</c> action.
        /// </summary>
        public CameraRAWOutput()
            : base("CameraRAWOutput")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraRAWOutput</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraRAWOutput(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // Use this before reading Camera on instances built without arguments.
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
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }


        /// <summary>
        /// Checks if the <c>Output</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Output</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool OutputExists()
        {
            // Output is separate from Camera, so one can exist without the other.
            return Parameters["Output"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Output</c> parameter.
        /// <para/>
        /// The <c>Output</c> parameter defines the command which is sent through the rawcontrol interface.
        /// </summary>
        public string Output
        {
            get
            {
                // The command text is returned exactly as stored. No escaping or validation
                // happens in this class.
                return Parameters["Output"].AsString();
            }
            set
            {
                // The string is stored unchanged. An empty or null value is passed on to the
                // parameter store without being checked here.
                Parameters["Output"].SetAsString(value);
            }
        }
    }
}
