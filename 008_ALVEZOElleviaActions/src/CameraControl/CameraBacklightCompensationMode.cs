using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action activates or deactivates a camera's backlight compensation with the chosen mode.
    /// </summary>
    public class CameraBacklightCompensationMode : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraBacklightCompensationMode</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the name of the camera to be handled by the action. </param>
        /// <param name="Mode">The <c>Mode</c> parameter defines the backlight compensation mode which should be used. </param>
        public CameraBacklightCompensationMode(
                TPlcMediaChannelID Camera,
                PlcBacklightMode Mode)
            : base("CameraBacklightCompensationMode")
        {
            // The constructor name passed to the base class identifies the action, so it must stay
            // exactly "CameraBacklightCompensationMode" for the command to be read back as this
            // type.
            this.Camera = Camera;
            // Camera and Mode are stored in separate named slots, so the order of these two
            // assignments has no effect on the result.
            this.Mode = Mode;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraBacklightCompensationMode</c> action.
        /// </summary>
        public CameraBacklightCompensationMode()
            : base("CameraBacklightCompensationMode")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraBacklightCompensationMode</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraBacklightCompensationMode(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The key "Camera" must match the getter and setter below. A misspelt key would
            // address a different, never-set slot.
            return Parameters["Camera"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Camera</c> parameter.
        /// <para/>
        /// The <c>Camera</c> parameter defines the name of the camera to be handled by the action.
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
            return Parameters["Mode"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Mode</c> parameter.
        /// <para/>
        /// The <c>Mode</c> parameter defines the backlight compensation mode which should be used.
        /// </summary>
        public PlcBacklightMode Mode
        {
            get
            {
                // The cast back from int does not check the value. A stored number outside
                // PlcBacklightMode comes back as an undefined enum value.
                return (PlcBacklightMode)Parameters["Mode"].AsEnum();
            }
            set
            {
                // The mode is stored as its int value, tagged with EnumPlcBacklightMode, so
                // readers of the raw parameter know which enum the number belongs to.
                Parameters["Mode"].SetAsEnum((int)value, ParameterFlag.EnumPlcBacklightMode);
            }
        }
    }
}
