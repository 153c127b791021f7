using System;
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// A PLC cycle of the setup registry with its channels.
    /// </summary>
    public class Cycle
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long CycleID { get; set; }
        public int CycleTime { get; set; }
        public bool IsActive { get; set; }
        public List<CycleChannel> Channels { get; set; }
    }

    /// <summary>
    /// One media channel of a cycle, at its place in the cycle's order.
    /// </summary>
    public class CycleChannel
    {
        public Guid RegNode { get; set; }
        public Guid MediaChannel { get; set; }
        public int Order { get; set; }
    }
}
