/*
 * Command payloads that XML serialization stores under the common BaseCommand type, each derived
 * class holding the parameters of one kind of command. The Category, Description and DisplayName
 * attributes group and label properties in a property editor. GeutebruckEventData has none of
 * these and is edited by ctlEditEventCommand, which binds both of its properties.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using IR.Util;

namespace GeutebruckPlugin
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read these four derived types wherever a BaseCommand
    /// is declared, so a new command type needs an entry here too.
    /// </summary>
    [XmlInclude(typeof(GeutebruckSendActionData))]
    [XmlInclude(typeof(GeutebruckEventData))]
    [XmlInclude(typeof(GeutebruckPtzCommandData))]
    [XmlInclude(typeof(GeutebruckCustomActionData))]
    public class BaseCommand
    {

    }

    public class GeutebruckEventData : BaseCommand
    {
        public GeutebruckEventData()
        { }

        /// <summary>
        /// Holds the EventId of a SystemEventData picked from the recorder's configured events.
        /// </summary>
        public long EventId { get; set; }

        public EventControl ControlType { get; set; }
    }

    public class GeutebruckCustomActionData : BaseCommand
    {
        public GeutebruckCustomActionData()
        { }

        [Category("Command Details")]
        [Description("The INT parameter of the custom action")]
        [DisplayName("Int Parameter")]
        public int IntParam { get; set; }
        [Category("Command Details")]
        [Description("The STRING parameter of the custom action")]
        [DisplayName("String Parameter")]
        public string StringParam { get; set; }
    }

    public class GeutebruckSendActionData : BaseCommand
    {
        public GeutebruckSendActionData()
        { }

        [Category("Action Details")]
        [Description("The action description to send (i.e. CustomAction(1,\"test\"))")]
        [DisplayName("Action Description")]
        public string ActionDescription { get; set; }
    }

    public class GeutebruckPtzCommandData : BaseCommand
    {
        public GeutebruckPtzCommandData()
        { }

        [Category("Command Details")]
        [Description("The of the Ptz Preset/Pattern to run on the selected camera")]
        [DisplayName("Ptz Id")]
        public int PtzId { get; set; } 
    }
}
