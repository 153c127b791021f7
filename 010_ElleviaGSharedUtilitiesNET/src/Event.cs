using ALVEZO.Ellevia.Wrapper.DBI;
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// An event type of the setup registry with its settings.
    /// </summary>
    public class Event
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Group { get; set; }
        public string BackupToSubFolder { get; set; }
        public ElleviaEventSettings Settings { get; set; }
    }
}
