using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list with counting area definitions.
    /// </summary>
    [Serializable]
    internal class CountingAreaList3 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array. Nothing in this class assigns it.
        /// </summary>
        private ICountingAreaDefinition[] countingAreaDefinitions;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CountingAreaList3 ()
            : base(1, 9, 3)
        {
        }

        /// <summary>
        /// a list with counting area definitions
        /// </summary>
        public ICountingAreaDefinition[] CountingAreaDefinitions ()
        {
            // The array is copied shallowly. Reordering the result leaves this message intact, but
            // the area definitions are shared objects.
            return (ICountingAreaDefinition[]) countingAreaDefinitions.Clone ();
        }
    }
}
