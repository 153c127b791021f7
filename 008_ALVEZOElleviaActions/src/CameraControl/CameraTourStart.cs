using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <summary>
    /// The action starts a tour of a camera or a camera group. 
    /// </summary>
    public class CameraTourStart : ElleviaAction
    {

        /// <summary>
        /// Creates a new instance of the <c>CameraTourStart</c> action and sets all parameters required for execution.
        /// </summary>
        /// <param name="Camera">The <c>Camera</c> parameter defines the camera to be handled by the action. </param>
        /// <param name="TourID">The <c>TourID</c> parameter defines the tour used by the targeted camera or camera group. </param>
        /// <param name="TourName">The <c>TourName</c> parameter defines the name of the tour used by the targeted camera or camera group. As a tour's name may contain one or several backspace characters (&lt;|&gt;), it must be enclosed by a particular sequence of characters: "&lt;|&gt;" + name + "&lt;|&gt;" </param>
        public CameraTourStart(
                TPlcMediaChannelID Camera,
                int TourID,
                string TourName)
            : base("CameraTourStart")
        {
            // Camera, TourID and TourName each have their own key, so the assignment order does
            // not matter.
            this.Camera = Camera;
            // Both TourID and TourName are set by this constructor. This class does not choose
            // between them.
            this.TourID = TourID;
            // The name is stored exactly as given. The <|> wrapping described above is the
            // caller's job and is not added here.
            this.TourName = TourName;
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourStart</c> action.
        /// </summary>
        public CameraTourStart()
            : base("CameraTourStart")
        {
        }


        /// <summary>
        /// Creates a new instance of the <c>CameraTourStart</c> action from a given native action.
        /// </summary>
        /// <param name="nativeAction">An instance of a native action.</param>
        public CameraTourStart(IGCoreAction nativeAction)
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
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }


        /// <summary>
        /// Checks if the <c>TourID</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>TourID</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool TourIDExists()
        {
            // TourIDExists and TourNameExists are independent, so an action read from a native
            // action may carry either one, both or neither.
            return Parameters["TourID"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>TourID</c> parameter.
        /// <para/>
        /// The <c>TourID</c> parameter defines the tour used by the targeted camera or camera group.
        /// </summary>
        public int TourID
        {
            get
            {
                // The tour id is a plain 32-bit number with no range check in this class.
                return Parameters["TourID"].AsNumeric32Bit();
            }
            set
            {
                Parameters["TourID"].SetAsNumeric32Bit(value);
            }
        }


        /// <summary>
        /// Checks if the <c>TourName</c> parameter exists.
        /// </summary>
        /// <returns><c>true</c> if the <c>TourName</c> parameter exists, otherwise <c>false</c>.</returns>
        public bool TourNameExists()
        {
            // Check this before reading TourName on actions that may carry only a TourID.
            return Parameters["TourName"].Exists();
        }


        /// <summary>
        /// Gets or sets the <c>TourName</c> parameter.
        /// <para/>
        /// The <c>TourName</c> parameter defines the name of the tour used by the targeted camera or camera group.
        /// As a tour's name may contain one or several backspace characters (&lt;|&gt;), it must be enclosed by a
        /// particular sequence of characters:
        /// "&lt;|&gt;" + name + "&lt;|&gt;"
        /// </summary>
        public string TourName
        {
            get
            {
                // The returned string still includes any <|> delimiters that were stored with it.
                return Parameters["TourName"].AsString();
            }
            set
            {
                // For example, the name A<|>B must be passed as "<|>A<|>B<|>". The setter stores
                // it unchanged, so an unwrapped name keeps its inner delimiters as they are.
                Parameters["TourName"].SetAsString(value);
            }
        }
    }
}
