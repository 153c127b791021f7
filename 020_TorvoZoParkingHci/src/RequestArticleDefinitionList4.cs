using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all article definitions.
    /// </summary>
    [Serializable]
    internal class RequestArticleDefinitionList4 : MessageData
    {
        /// <summary>
        /// Both fields travel by name under [Serializable]. Renaming either breaks compatibility.
        /// </summary>
        private ControlType controlType;
        private int id;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestArticleDefinitionList4 ()
            : base(1, 10, 4)
        {
        }

        /// <summary>
        /// This request gets all article definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="Id">The identification number of this article.</param>
        public RequestArticleDefinitionList4 (ControlType controlType, int id)
            : base(1, 10, 4)
        {
            // The id is stored as given. Neither it nor the control type is validated.
            this.controlType = controlType;
            this.id = id;
        }
    }
}
