using System.Collections.Generic;
using IR.Integriti.Integration.Interface;

namespace GeutebruckPlugin.PluginDescription
{
    public static class GeutebruckEventHelper
    {
        /// <summary>The transitions a recorder's alarm events raise (a new list each call).</summary>
        public static List<Transitions> GetAlarmEventTransitions()
        {
            return new List<Transitions> { Transitions.DeviceEventActionInformative };
        }
    }
}
