using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list with article definitions.
    /// </summary>
    [Serializable]
    internal class ArticleDefinitionList4 : MessageData
    {
        /// <summary>
        /// Only de-serialisation sets this array.
        /// </summary>
        private IArticleDefinition[] articleDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal ArticleDefinitionList4 ()
            : base(1, 11, 4)
        {
        }

        /// <summary>
        /// Includes a list with article definitions.
        /// </summary>
        public IArticleDefinition[] ArticleDefinitions ()
        {
            // Shallow copy: the array is new, but the article definitions are shared.
            return (IArticleDefinition[]) articleDefinitions.Clone ();
        }
    }
}
