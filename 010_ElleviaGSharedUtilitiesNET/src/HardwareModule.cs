/*
 * Describes one hardware module from the setup data. Identity is its registry node Guid: Equals
 * and GetHashCode both use RegNode only, so modules whose names, serials or states differ still
 * count as equal when RegNode matches.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class HardwareModule
    {
        public Guid RegNode { get; set; }
        public string SerialNumber { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public bool Active { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is HardwareModule)
                return (obj as HardwareModule).RegNode == RegNode;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return RegNode.GetHashCode();
        }
    }
}
