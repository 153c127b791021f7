namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// Stored as uint; members after the first count up from zero.
    /// </summary>
    public enum ServerOpMode : uint
    {
        /// <summary>
        /// normal operating mode
        /// </summary>
        somNormalMode = 0U,

        /// <summary>
        /// failover mode
        /// </summary>
        somFailoverMode
    }
}
