/*
 * A tour with a dwell time and a list of positions. Both Tour and TourPosition are identified only
 * by their RegNode Guid. Equality ignores the position list, the flags and the names.
 */
using System;
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
    public class Tour
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long TourID { get; set; }
        public int DwellTime { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Not initialised, so it is null until assigned.
        /// </summary>
        public List<TourPosition> Positions { get; set; }

        public override bool Equals(object obj)
        {
            return obj is Tour ? (obj as Tour).RegNode == RegNode : false;
        }

        public override int GetHashCode()
        {
            return RegNode.GetHashCode();
        }
    }

    /// <summary>
    /// One step of a tour. Order is stored as data only and is not used for sorting or equality.
    /// </summary>
    public class TourPosition
    {
        public Guid RegNode { get; set; }
        public int Position { get; set; }
        public int Order { get; set; }

        public override bool Equals(object obj)
        {
            return obj is TourPosition ? (obj as TourPosition).RegNode == RegNode : false;
        }

        public override int GetHashCode()
        {
            return RegNode.GetHashCode();
        }
    }
}
