using System;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
    /// <summary>
    /// The data an event keeps of the action that started it, as the action library writes it
    /// (the same bytes as the action's binary form).
    /// </summary>
    public class ElleviaPlcActionEventDataRecord
    {
        public Byte[] EventData { get; set; }
    }
}
