/*
 * A named, ordered time range whose Equals and GetHashCode depend only on RegistryNode, so other
 * fields do not affect identity.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class TimeRange
    {
		public Guid RegistryNode { get; set; }
		public string Name { get; set; }
		public int Order { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is TimeRange)
                return (obj as TimeRange).RegistryNode == RegistryNode;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return RegistryNode.GetHashCode();
        }
    }
}
