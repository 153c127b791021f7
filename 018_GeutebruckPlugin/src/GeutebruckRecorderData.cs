using System.Collections.Generic;

namespace GeutebruckPlugin
{
    public class GeutebruckRecorderData
    {
        public GeutebruckRecorderData()
        {
            Details = new RecorderConnectionDetails();
            ConfiguredEvents = new List<SystemEventData>();
        }
        public RecorderConnectionDetails Details { get; set; }

        public List<SystemEventData> ConfiguredEvents { get; set; }
    }   
}
