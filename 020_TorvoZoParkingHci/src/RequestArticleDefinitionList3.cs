using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all article definitions.
    /// </summary>
    [Serializable]
    internal class RequestArticleDefinitionList3 : MessageData
    {
        /// <summary>
        /// Both fields travel by name under [Serializable]. Renaming either breaks compatibility
        /// with the other end.
        /// </summary>
        private ControlType controlType;
        private int id;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestArticleDefinitionList3 ()
            : base(1, 10, 3)
        {
        }

        /// <summary>
        /// This request gets all article definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="Id">The identification number of this article.</param>
        public RequestArticleDefinitionList3 (ControlType controlType, int id)
            : base(1, 10, 3)
        {
            // The id is stored as given, with no validation of the range or of the control type.
            this.controlType = controlType;
            this.id = id;
        }
    }
}
