namespace Ellevia.GSharedUtilitiesNET
{
    [System.Flags]
    public enum DBIConnectionType : uint
    {
        dctNoConnection = 0u,
        dctRestrictedAccess = 1u,
        dctGbfAccess = 2u,
        dctFailoverAccess = 4u,

        /// <summary>
        /// Matches a connection holding either flag, when tested with a nonzero AND.
        /// </summary>
        dctRestrictedOrFailoverAccess = dctRestrictedAccess | dctFailoverAccess,
        /// <summary>
        /// All bits but the top one are set, so full access includes every single flag and tests
        /// against any flag succeed.
        /// </summary>
        dctFullAccess = uint.MaxValue >> 1
    }
}
