using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Including a list with counting category definitions.
    /// </summary>
    [Serializable]
    internal class CountingCategoryList5 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private ICountingCategoryDefinition[] countingCategorieDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CountingCategoryList5 ()
            : base(1, 7, 5)
        {
        }

        /// <summary>
        /// Including a list with counting category definitions.
        /// </summary>
        public ICountingCategoryDefinition[] CountingCategorieDefinitions ()
        {
            // Clone copies only the array. The category definitions stay shared.
            return (ICountingCategoryDefinition[]) countingCategorieDefinitions.Clone ();
        }
    }
}
