using System;
using System.Collections.Generic;
using System.Linq;
using GeutebruckPlugin.PluginDescription;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using IR.Util;

namespace GeutebruckPlugin.Util
{
    /// <summary>
    /// What a kept-open recorder connection needs from the host: its settings, its cameras, and the
    /// log lines, events and camera states it reports through the connection's oracle and the host's
    /// monitor.
    /// </summary>
    public static class Misc
    {
        /// <summary>The recorder's settings: the login, and whether its action list filters actions.</summary>
        public static void PluginDeviceInfoToConnectionDetails(GeutebruckPersistedConnection.GeutebruckConnectionDetails details, RecorderConnectionDetails recorder)
        {
            details.LoginDetails = recorder;
            // An empty list means every action is passed on.
            details.UseRecorderActionCodes = !string.IsNullOrEmpty(recorder.ValidActions);
        }

        /// <summary>The device the connection is made through.</summary>
        public static void PluginDeviceInfoToConnectionDetails(GeutebruckPersistedConnection.GeutebruckConnectionDetails details, DeviceInfo device)
        {
            details.Bridge = device;
        }

        public static IEnumerable<DeviceInfo> FindCameraEntries(DeviceInfo bridge)
        {
            return bridge.ChildDevices.Where(d => d.GetDeviceType() == DeviceType.CCTV || d.GetDeviceType() == DeviceType.PTZ);
        }

        /// <summary>A camera's media channel on the recorder, as the child devices were created with it.</summary>
        public static long GetChannelId(DeviceInfo camera)
        {
            return Convert.ToInt64(camera.UId);
        }

        public static void GeneralDeviceMessage(LoggingOracle oracle, LoggingLevel level, string message, DeviceInfo device)
        {
            oracle.Log(level, $"{device?.GetName()}: {message}");
        }

        public static void GeneralDeviceOpenedMessage(LoggingOracle oracle, LoggingLevel level, string message, DeviceInfo device)
        {
            GeneralDeviceMessage(oracle, level, message, device);
            SetTriggerState(oracle, device.GetId(), DeviceState.Active, "Connected".Localize());
        }

        public static void GeneralDeviceClosedMessage(LoggingOracle oracle, LoggingLevel level, string message, DeviceInfo device)
        {
            GeneralDeviceMessage(oracle, level, message, device);
            SetTriggerState(oracle, device.GetId(), DeviceState.Idle, "Disconnected".Localize());
        }

        public static void GeneralDeviceExceptionMessage(LoggingOracle oracle, LoggingLevel level, DeviceInfo device, Exception ex)
        {
            GeneralDeviceMessage(oracle, level, ex.Message, device);
        }

        public static void GeneralExceptionMessage(LoggingOracle oracle, LoggingLevel level, string message, Exception ex)
        {
            oracle.Log(level, message + ": " + ex.Message);
        }

        /// <summary>Logs the message and raises it as an event of the trigger (or of the bridge).</summary>
        public static void GeneralDeviceEventHandler(LoggingOracle oracle, LoggingLevel level, string message, DeviceInfo bridge, DeviceInfo trigger,
            Transitions transition, Levels eventLevel, DateTimeOffset time)
        {
            GeneralDeviceMessage(oracle, level, message, bridge);
            RaiseEvent(trigger, bridge, message, message, transition, eventLevel, time);
        }

        public static void InterfaceEventAndReturn(LoggingOracle oracle, DeviceInfo trigger, DeviceInfo bridge, string name, string description,
            Transitions transition, DateTimeOffset time)
        {
            oracle.Log(LoggingLevel.Verbose, $"{(trigger ?? bridge)?.GetName()}: {transition} {name} {description}");
            RaiseEvent(trigger, bridge, name, description, transition, Levels.Normal, time);
        }

        /// <summary>The first state the host gets for a camera.</summary>
        public static void InterfaceTriggerState(LoggingOracle oracle, DeviceInfo trigger, DeviceInfo bridge, DeviceState state, string text)
        {
            GeneralDeviceMessage(oracle, LoggingLevel.Verbose, $"{trigger.GetName()} {text}", bridge);
            SetTriggerState(oracle, trigger.GetId(), state, text);
        }

        public static void SetTriggerState(LoggingOracle oracle, Guid deviceId, DeviceState state, string text)
        {
            GeutebruckEventSubscriber.Monitor?.SetDeviceState(deviceId, state, text);
        }

        private static void RaiseEvent(DeviceInfo trigger, DeviceInfo bridge, string name, string description, Transitions transition, Levels level, DateTimeOffset time)
        {
            GeutebruckEventSubscriber.Monitor?.RaiseEvent(new MonitorEventDetails
            {
                Trigger = trigger ?? bridge,
                Bridge = bridge,
                Name = name,
                Description = description,
                Transition = transition,
                Level = level,
                Time = time
            });
        }
    }
}
