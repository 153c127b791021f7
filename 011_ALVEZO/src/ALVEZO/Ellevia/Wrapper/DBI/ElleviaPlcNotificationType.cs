namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// What a PLC notification carries.
    /// </summary>
    public enum ElleviaPlcNotificationType
    {
        Unknown = 0,
        Action = 1,
        Event = 2,
        Tour = 3,
        Cycle = 4,
        Timer = 5,
        BlockingFilter = 6,
        ConnectionLost = 7
    }
}
