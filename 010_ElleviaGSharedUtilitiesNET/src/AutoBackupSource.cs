using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// What the automatic backup copies, by name.
    /// </summary>
    public class AutoBackupSource
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
    }
}
