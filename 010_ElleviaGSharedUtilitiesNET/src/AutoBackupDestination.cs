using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// Where the automatic backup writes: a path, or the first removable device.
    /// </summary>
    public class AutoBackupDestination
    {
        public Guid RegNode { get; set; }
        public string PathName { get; set; }
        public bool UseFirstRemovableDevice { get; set; }
    }
}
