/*
 * A named, ordered parameter set identified only by its Guid ID. Equals and GetHashCode ignore
 * Name and Order.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class ParameterSetInfoStruct
    {
		public string Name { get; set; }
        public Guid ID { get; set; }
        public int Order { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is ParameterSetInfoStruct)
                return (obj as ParameterSetInfoStruct).ID == ID;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// A single shared instance with settable properties, returned by the parameter-set
        /// fallbacks. Any object whose ID is Guid.Empty compares equal to it.
        /// </summary>
        public static ParameterSetInfoStruct Empty = new ParameterSetInfoStruct() { ID = Guid.Empty, Name = string.Empty, Order = 0 };
    }
}
