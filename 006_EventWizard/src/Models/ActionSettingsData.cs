using ElleviaActionsDlgsWPF.Data;
using System.Collections.Generic;

namespace EventWizard.Models
{
    //Contains all Data that is required in the ActionSettings of the Wizzard.
    public class ActionSettingsData
    {
        /// <summary>
        /// StartBy and StopBy hold the actions that start or stop the event; OnStart and OnStop
        /// hold the actions run at those points.
        /// </summary>
        public IReadOnlyList<ActionInfo> StartBy { get; set; }
        public IReadOnlyList<ActionInfo> StopBy { get; set; }
        public IReadOnlyList<ActionInfo> OnStart { get; set; }
        public IReadOnlyList<ActionInfo> OnStop { get; set; }
    }
}
