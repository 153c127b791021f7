/*
 * A named, ordered quality profile. Equality and hashing depend only on its Guid property, so two
 * profiles with different names but the same Guid are treated as one.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class QualityProfile
    {
        public int Order { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid Guid { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is QualityProfile)
                return (obj as QualityProfile).Guid == Guid;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }
    }
}
