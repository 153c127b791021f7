using System;
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// A blocking filter with the actions that activate and deactivate it and the actions it blocks.
    /// </summary>
    public class BlockingFilter
    {
        public Guid RegNode { get; set; }
        public bool InitiallyActive { get; set; }
        public int Order { get; set; }
        public string Name { get; set; }
        public List<BlockingFilterAction> ActivateBy { get; set; }
        public List<BlockingFilterAction> DeactivateBy { get; set; }
        public List<BlockingFilterAction> FilterActions { get; set; }
    }

    /// <summary>
    /// One action of a blocking filter; Value holds the action text.
    /// </summary>
    public class BlockingFilterAction
    {
        public Guid RegNode { get; set; }
        public int Type { get; set; }
        public int Order { get; set; }
        public string Value { get; set; }
    }
}
