using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list with counting area definitions.
    /// </summary>
    [Serializable]
    internal class CountingAreaList5 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private ICountingAreaDefinition[] countingAreaDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CountingAreaList5 ()
            : base(1, 9, 5)
        {
        }

        /// <summary>
        /// a list with counting area definitions
        /// </summary>
        public ICountingAreaDefinition[] CountingAreaDefinitions ()
        {
            // The array is copied shallowly, so the area definitions are shared.
            return (ICountingAreaDefinition[]) countingAreaDefinitions.Clone ();
        }
    }
}
