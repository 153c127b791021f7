using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action is for autodome cameras and sets the name of the chosen preset position. </summary>
    public class CameraSetPrePosText : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraSetPrePosText</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the channel to be handled by the action. </param>
        /// <param name="Position">The <c>Position</c> parameter defines the preset position for the text name. </param>
        public CameraSetPrePosText(
                TPlcMediaChannelID Camera,
                int Position)
            : base("CameraSetPrePosText")
        {
            // Camera and Position are separate parameters. This action carries no text parameter,
            // only the position number.
            this.Camera = Camera;
            this.Position = Position;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSetPrePosText</c> action.
        /// </summary>
        public CameraSetPrePosText()
            : base("CameraSetPrePosText")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraSetPrePosText</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraSetPrePosText(IGCoreAction nativeAction)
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
        /// Checks if the <c>Position</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Position</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool PositionExists()
        {
            // The key "Position" must match the property below, or the check reads an unused slot.
            return Parameters["Position"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Position</c> parameter.
        /// <para/>
        /// The <c>Position</c> parameter defines the preset position for the text name.
        /// </summary>
        public int Position
        {
            get
            {
                // The preset number is read as a 32-bit value, with no range enforced in this
                // class.
                return Parameters["Position"].AsNumeric32Bit();
            }
            set
            {
                // Zero, negative and large numbers are all stored unchanged.
                Parameters["Position"].SetAsNumeric32Bit(value);
            }
        }
    }
}
