using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action is for autodome cameras and clears the name of the chosen preset position.
    /// </summary>
    public class CameraClearPrePosText : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraClearPrePosText</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the channel to be handled by the action. </param>
        /// <param name="Position">The <c>Position</c> parameter defines the preset position for deleting the text name. </param>
        public CameraClearPrePosText(
                TPlcMediaChannelID Camera,
                int Position)
            : base("CameraClearPrePosText")
        {
            // Camera is set before Position, but each goes to its own key, so the order does not
            // change the stored action.
            this.Camera = Camera;
            this.Position = Position;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraClearPrePosText</c> action.
        /// </summary>
        public CameraClearPrePosText()
            : base("CameraClearPrePosText")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraClearPrePosText</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraClearPrePosText(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Checks if the <c>Camera</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>Camera</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool CameraExists()
        {
            // The parameterless constructor sets nothing, so a caller should check this before
            // reading Camera on an action built that way.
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
            return Parameters["Position"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>Position</c> parameter.
        /// <para/>
        /// The <c>Position</c> parameter defines the preset position for deleting the text name.
        /// </summary>
        public int Position
        {
            get
            {
                // Position is stored as a plain 32-bit number. Nothing here limits its range, so
                // zero or negative values pass through unchanged.
                return Parameters["Position"].AsNumeric32Bit();
            }
            set
            {
                // The key "Position" must match PositionExists and the getter, or the value is
                // written to a slot they never read.
                Parameters["Position"].SetAsNumeric32Bit(value);
            }
        }
    }
}
