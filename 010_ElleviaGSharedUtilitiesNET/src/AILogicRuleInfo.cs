using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// An AI logic rule: the region it watches, the classifier and the alarm timing.
    /// </summary>
    public class AILogicRuleInfo
    {
        public Guid RegNode { get; set; }
        public Guid RoiId { get; set; }
        public string RoiName { get; set; }
        public string ClassifierID { get; set; }
        public int Logic { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public long AlarmDelay { get; set; }
        public long AlarmDuration { get; set; }
        public double AlarmSensitivity { get; set; }
    }
}
