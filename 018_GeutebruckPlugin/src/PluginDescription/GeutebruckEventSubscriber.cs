using IR.Integriti.Integration.Interface;

namespace GeutebruckPlugin.PluginDescription
{
    /// <summary>Keeps the host's monitor, which takes the events and camera states the recorders report.</summary>
    public static class GeutebruckEventSubscriber
    {
        public static IMonitorEventInterface Monitor { get; private set; }

        /// <param name="initialize">true from Initialize, false when a connection begins</param>
        public static void SubscribeToEvents(IMonitorEventInterface monitor, GeutebruckPluginDescription plugin, bool initialize)
        {
            Monitor = monitor;
        }
    }
}
