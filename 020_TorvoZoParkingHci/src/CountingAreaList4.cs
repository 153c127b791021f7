using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list with counting area definitions.
    /// </summary>
    [Serializable]
    internal class CountingAreaList4 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private ICountingAreaDefinition[] countingAreaDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CountingAreaList4 ()
            : base(1, 9, 4)
        {
        }

        /// <summary>
        /// a list with counting area definitions
        /// </summary>
        public ICountingAreaDefinition[] CountingAreaDefinitions ()
        {
            // The array is copied shallowly. Reordering the result is harmless, but the area
            // definitions are shared.
            return (ICountingAreaDefinition[]) countingAreaDefinitions.Clone ();
        }
    }
}
