namespace EventWizard.Models
{
    /// <summary>
    /// Represents a alarm priority level text.
    /// </summary>
    internal class AlarmPriority
    {
        /// <summary>
        /// Value of the alarm priority level.
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// Descriptive text property.
        /// </summary>
        public string Text { get; set; }
    }
}
