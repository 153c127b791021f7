using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// A host that runs video analytics, checked every CheckInterval.
    /// </summary>
    public class AnalyticHost
    {
        public Guid RegNode { get; set; }
        public string Hostname { get; set; }
        public long CheckInterval { get; set; }
    }
}
