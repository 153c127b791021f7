using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// includes a list with counting category definitions
    /// </summary>
    [Serializable]
    internal class CountingCategoryList3 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array. No constructor in this class assigns it.
        /// </summary>
        private ICountingCategoryDefinition[] countingCategorieDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CountingCategoryList3 ()
            : base(1, 7, 3)
        {
        }

        /// <summary>
        /// a list with counting category definitions
        /// </summary>
        public ICountingCategoryDefinition[] CountingCategorieDefinitions ()
        {
            // Clone makes a shallow copy. A caller can replace or reorder entries without touching
            // this message, but the definition objects themselves are shared.
            return (ICountingCategoryDefinition[]) countingCategorieDefinitions.Clone ();
        }
    }
}
