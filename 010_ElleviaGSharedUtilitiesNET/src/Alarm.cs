using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// An alarm of the setup registry and the event that raises it.
    /// </summary>
    public class Alarm
    {
        public Guid Guid { get; set; }
        public bool Active { get; set; }
        public Guid Event { get; set; }
        public string Name { get; set; }
        public bool DefaultAlarmScene { get; set; }
        public string AlarmScene { get; set; }
        public int AlarmPriority { get; set; }
        public string AlarmMessage { get; set; }
    }
}
