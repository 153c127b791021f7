using EmbeddedResources;
using System.ComponentModel;

namespace GeutebruckPlugin
{
    /// <summary>
    ///     Holds the enum values that go into the Event Control integriti item
    /// </summary>
    [TypeConverter(typeof(ActionCodeConverter))]
    public enum EventControl
    {
        /// <summary>
        ///      Start Event item in the control enum
        /// </summary>
        [DisplayText("Start Event")]
        StartEvent = 0,
        /// <summary>
        ///      Event Stop item in the control enum
        /// </summary>
        [DisplayText("Stop Event")]
        StopEvent = 1
    }
}
