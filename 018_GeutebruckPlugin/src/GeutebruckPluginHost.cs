namespace GeutebruckPlugin
{
    using IR.Integriti.Integration.Interface;
    using System.Collections.Generic;

    /// <summary>
    /// Class which contains all details about the CCTV devices the plugin can create and details about how to create them
    /// </summary>
    public class GeutebruckPluginHost : IPluginHost
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeutebruckPluginHost"/> class.
        /// </summary>
        public GeutebruckPluginHost()
        {
        }

        /// <summary>
        /// Gets the plugin descriptors.
        /// </summary>
        /// <returns>plugin descriptions</returns>
        public List<IPluginDescription> GetPluginDescriptors()
        {
            // The host asks this for the devices it can create; returning one description means
            // this plugin offers a single device type, built fresh on each call.
            return new List<IPluginDescription>()
            {
                new PluginDescription.GeutebruckPluginDescription()
            };
        }
    }
}
