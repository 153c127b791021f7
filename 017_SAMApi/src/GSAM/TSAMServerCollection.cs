using System;
using System.Collections.ObjectModel;

namespace GSAM
{
    /// <summary>
    /// The licence servers of the page, one per server alias (compared without regard to case).
    /// </summary>
    public class TSAMServerCollection : KeyedCollection<string, TSAMData>
    {
        public TSAMServerCollection() : base(StringComparer.InvariantCultureIgnoreCase)
        {
        }

        protected override string GetKeyForItem(TSAMData Item)
        {
            return Item.Alias;
        }
    }
}
