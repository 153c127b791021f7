using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list with article definitions.
    /// </summary>
    [Serializable]
    internal class ArticleDefinitionList3 : MessageData
    {
        /// <summary>
        /// Only de-serialisation sets this array.
        /// </summary>
        private IArticleDefinition[] articleDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal ArticleDefinitionList3 ()
            : base(1, 11, 3)
        {
        }

        /// <summary>
        /// Includes a list with article definitions.
        /// </summary>
        public IArticleDefinition[] ArticleDefinitions ()
        {
            // Shallow copy: the array is new, but the article definitions are shared with this
            // message.
            return (IArticleDefinition[]) articleDefinitions.Clone ();
        }
    }
}
