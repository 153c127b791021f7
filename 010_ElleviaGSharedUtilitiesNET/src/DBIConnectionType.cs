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
        dctFullAccess = uint.MaxValue >> 1,

        /// <summary>
        /// Server kinds other than the recording server, each opening on its own page.
        /// </summary>
        dctGWeb = 0x10u,
        dctGWebEx = 0x20u,
        dctAIServices = 0x40u,
        /// <summary>
        /// The top bit that full access leaves out: the connection is the active one.
        /// </summary>
        dctActiveConnection = ~(uint.MaxValue >> 1)
    }
}
