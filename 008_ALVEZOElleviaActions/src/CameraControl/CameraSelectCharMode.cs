using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action should be used with camera type IPCameraOnvif_PresetNames and selects the character mode </summary>
    public class CameraSelectCharMode : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSelectCharMode</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the channel to be handled by the action. </param>
        /// <param name="Mode">The <c>Mode</c> parameter defines the mode to be used 0 - only short text 1 - only long text 2 - showing the name parts alternatively 3 - preset position number and short text 4 - preset position number and long text </param>
        public CameraSelectCharMode(
                TPlcMediaChannelID Camera,
                int Mode)
            : base("CameraSelectCharMode")
        {
            // Camera and Mode are stored independently, so their order here is irrelevant.
            this.Camera = Camera;
            this.Mode = Mode;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSelectCharMode</c> action.
        /// </summary>
        public CameraSelectCharMode()
            : base("CameraSelectCharMode")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSelectCharMode</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSelectCharMode(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The key must match the Camera property and getter exactly.
            return Parameters["Camera"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Camera</c> parameter.
        /// <para/>
        /// The <c>Camera</c> parameter defines the channel to be handled by the action.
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
        /// Checks if the <c>Mode</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Mode</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool ModeExists()
        {
            // ModeExists lets a reader tell an unset mode from a deliberately stored value.
            return Parameters["Mode"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Mode</c> parameter.
        /// <para/>
        /// The <c>Mode</c> parameter defines the mode to be used
        /// <para/>
        /// 0 - only short text
        /// <para/>
        /// 1 - only long text
        /// <para/>
        /// 2 - showing the name parts alternatively
        /// <para/>
        /// 3 - preset position number and short text
        /// <para/>
        /// 4 - preset position number and long text
        /// </summary>
        public int Mode
        {
            get
            {
                // Mode is a plain int, not an enum, so no cast or flag protects its meaning. The
                // documented codes are 0 to 4.
                return Parameters["Mode"].AsNumeric32Bit();
            }
            set
            {
                // No range check happens here. A value such as 7 or -1 is stored unchanged, and
                // its effect is left to the receiving side.
                Parameters["Mode"].SetAsNumeric32Bit(value);
            }
        }
    }
}
