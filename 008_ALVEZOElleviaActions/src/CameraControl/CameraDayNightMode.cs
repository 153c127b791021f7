using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action activates or deactivates the daynight mode of camera or a camera group
    /// with a defined transition mode.
    /// </summary>
    public class CameraDayNightMode : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraDayNightMode</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        /// <param name="Mode">The <c>Mode</c> parameter defines the daynight mode which should be used. </param>
        public CameraDayNightMode(
                TPlcMediaChannelID Camera,
                PlcDayNightMode Mode)
            : base("CameraDayNightMode")
        {
            // Each value goes to its own named parameter, so swapping these assignments gives the
            // same action.
            this.Camera = Camera;
            this.Mode = Mode;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraDayNightMode</c> action.
        /// </summary>
        public CameraDayNightMode()
            : base("CameraDayNightMode")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraDayNightMode</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraDayNightMode(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // This returns false for actions made with the parameterless constructor until Camera
            // is assigned.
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
        /// The <c>Mode</c> parameter defines the daynight mode which should be used.
        /// </summary>
        public PlcDayNightMode Mode
        {
            get
            {
                // The int is cast without any check, so a number not defined in PlcDayNightMode is
                // returned as an undefined enum value instead of failing.
                return (PlcDayNightMode)Parameters["Mode"].AsEnum();
            }
            set
            {
                // The flag EnumPlcDayNightMode travels with the int, so the stored number can be
                // told apart from other enum kinds.
                Parameters["Mode"].SetAsEnum((int)value, ParameterFlag.EnumPlcDayNightMode);
            }
        }
    }
}
