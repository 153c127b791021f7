using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message containing a list of counting category definitions.
    /// </summary>
    [Serializable]
    internal class CountingCategoryList4 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array. No constructor here assigns it.
        /// </summary>
        private ICountingCategoryDefinition[] countingCategorieDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CountingCategoryList4 ()
            : base(1, 7, 4)
        {
        }

        /// <summary>
        /// Message containing a list of counting category definitions.
        /// </summary>
        public ICountingCategoryDefinition[] CountingCategorieDefinitions ()
        {
            // Clone copies only the array. The category definition objects stay shared with this
            // message.
            return (ICountingCategoryDefinition[]) countingCategorieDefinitions.Clone ();
        }
    }
}
