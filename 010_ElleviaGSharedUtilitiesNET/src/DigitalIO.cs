using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// A digital input or output contact of the setup registry.
    /// </summary>
    public class DigitalIO
    {
        public Guid Guid { get; set; }
        public long MappedID { get; set; }
        public long GlobalNumber { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
