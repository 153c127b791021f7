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

    public enum ElleviaPlcEventNotificationType
    {
        PlcEventNotification_Started = 0,
        PlcEventNotification_Stopped = 1,
        PlcEventNotification_Retriggered = 2,
        PlcEventNotification_AdditionalData = 3,
        PlcEventNotification_Initializing = 4,
        PlcEventNotification_Fault = 5
    }

    public enum ElleviaPlcTourNotificationType
    {
        PlcTourNotification_Started = 0,
        PlcTourNotification_Stopped = 1,
        PlcTourNotification_Paused = 2,
        PlcTourNotification_Resumed = 3,
        PlcTourNotification_Position = 4
    }

    public enum ElleviaPlcCycleNotificationType
    {
        PlcCycleNotification_Started = 0,
        PlcCycleNotification_Stopped = 1,
        PlcCycleNotification_Paused = 2,
        PlcCycleNotification_Resumed = 3,
        PlcCycleNotification_Channel = 4
    }

    public delegate void PLCCallbackDelegate(PLCCallbackEventArgs e);

    public delegate void PLCCallbackEventHandler(object sender, PLCCallbackEventArgs e);

    /// <summary>
    /// One-slot holder of the GCHandle of a PLC callback delegate that native code hands back.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct PLCCallbackWrapper
    {
        private long nativeHandle;
    }
}
