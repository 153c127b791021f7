using System;
using System.Collections.Generic;
using System.Linq;
using GeutebruckPlugin.PluginDescription;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace GeutebruckPlugin
{
    /// <summary>Logging and device creation for the host's refresh calls.</summary>
    public static class Helper
    {
        private static LoggingOracle PluginLog =>
            GeutebruckLogger.CreateLog(GeutebruckPluginDescription.IntegrationName, GeutebruckPluginDescription.HostInterface, "");

        public static LogDelegate CreateLoggingDelegate()
        {
            return PluginLog.Log;
        }

        public static EventLogDelegate EventLoggingDelegate()
        {
            return PluginLog.EventLog;
        }

        public static void SendSystemLog(LoggingOracle loggingOracle, DeviceInfo device, string message, LoggingLevel level = LoggingLevel.Verbose)
        {
            loggingOracle.Log(level, $"{device?.GetName()}: {message}");
        }

        /// <summary>Tells the host's log of the device how many of each item a refresh stored.</summary>
        public static void SendRefreshTriggerSucceeded(LoggingOracle loggingOracle, DeviceInfo device, Dictionary<string, int> counts)
        {
            loggingOracle.EventLog(device, "Refresh succeeded: " + string.Join(", ", counts.Select(c => $"{c.Value} {c.Key}")));
        }

        /// <summary>A new child device; its own id (UId) is the key the plug-in finds it by.</summary>
        public static DeviceInfo CreateDeviceInfo(Guid parentId, long id, string name, DeviceType type)
        {
            return new DeviceInfo(Guid.NewGuid(), name, type) { UId = id.ToString() };
        }

        /// <summary>Tells the host's log of the parent how many child devices it now needs.</summary>
        public static void AttemptLeaseIncrease(LoggingOracle loggingOracle, DeviceInfo parent, Guid parentId, List<DeviceInfo> children)
        {
            loggingOracle.EventLog(parent, $"{children.Count} child devices");
        }
    }
}
