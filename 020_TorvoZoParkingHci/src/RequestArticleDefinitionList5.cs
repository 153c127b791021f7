using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all article definitions.
    /// </summary>
    [Serializable]
    internal class RequestArticleDefinitionList5 : MessageData
    {
        /// <summary>
        /// Both fields travel by name under [Serializable].
        /// </summary>
        private ControlType controlType;
        private int id;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestArticleDefinitionList5 ()
            : base(1, 10, 5)
        {
        }

        /// <summary>
        /// This request gets all article definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="Id">The identification number of this article.</param>
        public RequestArticleDefinitionList5 (ControlType controlType, int id)
            : base(1, 10, 5)
        {
            // The id is stored as given, and the control type is not validated.
            this.controlType = controlType;
            this.id = id;
        }
    }
}
