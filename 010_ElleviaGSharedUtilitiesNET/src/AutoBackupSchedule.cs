using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// When the automatic backup runs: the days, the start time and the start window.
    /// </summary>
    public class AutoBackupSchedule
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public bool EveryDay { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesay { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public int StartTime { get; set; }
        public int StartWindow { get; set; }
        public bool TimerActive { get; set; }
    }
}
