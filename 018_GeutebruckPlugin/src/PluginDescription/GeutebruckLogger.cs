using IR.Integration.Util;
using IR.Integriti.Integration.Interface;

namespace GeutebruckPlugin.PluginDescription
{
    public static class GeutebruckLogger
    {
        /// <summary>The log of one recorder, tagged with the plug-in's name and the recorder's id.</summary>
        public static LoggingOracle CreateLog(string integrationName, IHostInterface hostInterface, string recorderId)
        {
            return new LoggingOracle(integrationName, ModuleLogger.StandardLogIdentifier, recorderId);
        }
    }
}
