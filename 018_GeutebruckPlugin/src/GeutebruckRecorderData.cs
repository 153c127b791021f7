/*
 * Stores a recorder's connection details together with its list of configured events; the
 * constructor fills both so neither starts null.
 */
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

        /// <summary>
        /// Returns the held instance, not a copy, so edits to the result change this recorder's
        /// details.
        /// </summary>
        public RecorderConnectionDetails GetAsConnectionDetails()
        {
            return Details;
        }

        public static RecorderConnectionDetails GetAsDefaultConnectionDetails()
        {
            return new RecorderConnectionDetails();
        }

        /// <summary>Takes the connection details edited in the host's default editor.</summary>
        public void PopulateRecorderData(RecorderConnectionDetails details)
        {
            // Replaces the reference outright; a null argument is stored as it is.
            Details = details;
        }
    }   
}
