// Stand-in for the access-control host's plug-in SDK: the helpers part 018 calls. They do their plain work:
// log to the console, serialise to XML, give localised texts as their keys, load no library on Mono.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using EmbeddedResources;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace IR.Integration.Util
{
    public delegate void LogDelegate(LoggingLevel level, string message);

    public delegate void EventLogDelegate(DeviceInfo device, string message);

    /// <summary>Writes a plug-in's log lines, each tagged with where it comes from.</summary>
    public class LoggingOracle
    {
        private readonly LogDelegate log;
        private readonly EventLogDelegate eventLog;

        /// <summary>A log to the console, tagged with the source, its log and the instance.</summary>
        public LoggingOracle(string source, string identifier, string instance)
        {
            string tag = string.Join("/", new[] { source, identifier, instance }.Where(s => !string.IsNullOrEmpty(s)));
            log = (level, message) => Console.WriteLine($"[{tag}] {level}: {message}");
            eventLog = (device, message) => Console.WriteLine($"[{tag}] {device?.GetName()}: {message}");
        }

        public LoggingOracle(LogDelegate log, EventLogDelegate eventLog)
        {
            this.log = log;
            this.eventLog = eventLog;
        }

        public void Log(LoggingLevel level, string message) => log?.Invoke(level, message);

        /// <summary>A system log entry against a device.</summary>
        public void EventLog(DeviceInfo device, string message) => eventLog?.Invoke(device, message);

        public void Debug(DeviceInfo device, object detail = null)
        {
            var caller = new StackFrame(1).GetMethod();
            Log(LoggingLevel.Verbose, $"{device?.GetName()}: {caller?.DeclaringType?.Name}.{caller?.Name} {detail}");
        }

        public void DriverLogDebug(DeviceInfo device, string command, string message) =>
            Log(LoggingLevel.Verbose, $"{device?.GetName()}: {command} {message}");

        public void DriverLogInformation(DeviceInfo device, string message) =>
            Log(LoggingLevel.Normal, $"{device?.GetName()}: {message}");
    }

    public static class ModuleLogger
    {
        public const string StandardLogIdentifier = "Standard";
    }

    public static class LogCollection
    {
        /// <summary>The user names a connection logs on with, for the log's tag.</summary>
        public static string ClientUsernames(ServerConnectionDetailsBase details) => details?.UserName;
    }

    public static class Misc
    {
        /// <summary>"A,B" as the enum members A and B; names that are not members are skipped.</summary>
        public static List<T> ConvertCommaSeparatedStringToEnumList<T>(this string text) where T : struct
        {
            var list = new List<T>();
            foreach (var part in (text ?? "").Split(','))
            {
                if (Enum.TryParse(part.Trim(), out T value) && Enum.IsDefined(typeof(T), value))
                    list.Add(value);
            }
            return list;
        }
    }

    public static class EnumUtility
    {
        /// <summary>The host events that the members of an enum raise (their AssociatedTransition).</summary>
        public static List<Transitions> GetAllItemValues(Type enumType, DeviceType deviceType)
        {
            return enumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                .SelectMany(f => f.GetCustomAttributes(typeof(AssociatedTransitionAttribute), false))
                .Cast<AssociatedTransitionAttribute>()
                .Select(a => a.Transition)
                .Distinct()
                .ToList();
        }
    }

    public static class PluginPath
    {
        public static string GetFullVersionNumberString(string assemblyPath) =>
            AssemblyName.GetAssemblyName(assemblyPath).Version.ToString();
    }

    /// <summary>Library loading for the plug-in's native parts: on Mono there is nothing to load.</summary>
    public static class Kernel32
    {
        public static int LoadLibrary(string path) => 0;

        public static bool SetDefaultDllDirectories(uint flags) => true;
    }

    /// <summary>Which objects listen to the monitor events of a domain.</summary>
    public static class MonitorEventRegister
    {
        private static readonly Dictionary<string, List<object>> domains = new Dictionary<string, List<object>>();

        public static void RegisterForMonitorEventsDomain(string domain, object listener)
        {
            lock (domains)
            {
                if (!domains.TryGetValue(domain, out var list))
                    domains[domain] = list = new List<object>();
                list.Add(listener);
            }
        }

        public static void UnregisterForMonitorEventsDomain(string domain, object listener)
        {
            lock (domains)
            {
                if (domains.TryGetValue(domain, out var list))
                    list.Remove(listener);
            }
        }
    }

    public static class DllLocationUtil
    {
        /// <summary>Where a helper program or library beside the plug-in is.</summary>
        public static string GetDllAbsPath(string name, string folder, bool is64Bit) =>
            Path.Combine(Path.GetDirectoryName(typeof(DllLocationUtil).Assembly.Location), folder ?? "", name);
    }

    public static class Constants
    {
        /// <summary>A snapshot's file name from its id ({0}) and extension ({1}).</summary>
        public const string ExportSnapshotFileFormat = "snapshot-{0}{1}";
    }

    public static class Common
    {
        public static T CreateVideoRequestObject<T>() where T : new() => new T();

        public static AdvancedCCTVPtzControlRequest CreatePtzCommand(DeviceInfo device, PtzCommand command, bool stop) =>
            new AdvancedCCTVPtzControlRequest(device, command, stop);

        public static AdvancedCCTVPtzControlRequest CreatePtzCommand(DeviceInfo device, string preset) =>
            new AdvancedCCTVPtzControlRequest(device, PtzCommand.PtzGocamerapreset, false, preset);
    }

    public static class DeviceCapabilitiesBuilder
    {
        public static DeviceCapabilities DeviceCapabilities() => new DeviceCapabilities();
    }

    public static class IRDeviceViewerHelper
    {
        public static void SendDeviceViewerActivateRequest(IViewerNotification notifier) =>
            notifier?.ViewerRequest(ViewerRequestType.Activate);

        public static void SendDeviceViewerMaximizeRequest(IViewerNotification notifier) =>
            notifier?.ViewerRequest(ViewerRequestType.Maximize);
    }

    /// <summary>Digital PTZ over a viewer's picture: zooms into and moves over the shown image.</summary>
    public class DigitalPtzController
    {
        private readonly Control display;

        public DigitalPtzController(Control display)
        {
            this.display = display;
        }

        public int Zoom { get; private set; }
        public int OffsetX { get; private set; }
        public int OffsetY { get; private set; }

        /// <summary>Takes the zoom and move commands (true), leaves the others (false).</summary>
        public bool ControlPTZ(PtzCommand command)
        {
            switch (command)
            {
                case PtzCommand.PtzZoomIn: Zoom++; return true;
                case PtzCommand.PtzZoomOut: Zoom = Math.Max(0, Zoom - 1); return true;
                case PtzCommand.PtzPanLeft: OffsetX--; return true;
                case PtzCommand.PtzPanRight: OffsetX++; return true;
                case PtzCommand.PtzTiltUp: OffsetY--; return true;
                case PtzCommand.PtzTiltDown: OffsetY++; return true;
                default: return false;
            }
        }

        /// <summary>Repaints after a command; at a limit the position is kept.</summary>
        public void ControlPTZEx(PtzCommand command, int limitReached)
        {
            display?.Invalidate();
        }

        public void ResetEveryting()
        {
            Zoom = OffsetX = OffsetY = 0;
            display?.Invalidate();
        }
    }
}

namespace IR.Integration.Util.LicensePlateRecognition
{
    public static class LicensePlateRecognitionHelper
    {
        /// <summary>Logs a plate read and hands it to the host's plate recognition, if it gave one.</summary>
        public static void LicensePlateRecognised(LoggingOracle log, ILicencePlateRecognitionInterface lpr,
            LPRMonitoringType monitoringType, LicensePlateDetectedDetails details)
        {
            log?.Log(LoggingLevel.Normal, $"Plate {details.PlateText} ({details.PlateConfidence}) at {details.PlateTimestamp:u} on {details.TriggerHandle?.GetName()}");
            lpr?.LicensePlateDetected(details, monitoringType);
        }
    }
}

namespace IR.Integriti.Integration.Interface
{
    /// <summary>XML form of a plug-in's settings and command data; null in, null out.</summary>
    public static class IntegrationSerializeHelper
    {
        /// <summary>Written as T, so data of a derived class that T includes reads back as T.</summary>
        public static string SerializeItem<T>(this T item)
        {
            if (item == null)
                return null;
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, item);
                return writer.ToString();
            }
        }

        public static T DeserializeItem<T>(this string text) where T : class
        {
            if (string.IsNullOrEmpty(text))
                return null;
            using (var reader = new StringReader(text))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}

namespace IR.Util
{
    public static class SystemData
    {
        /// <summary>Set by the host while it runs with debugging on.</summary>
        public static bool Debug { get; set; }
    }

    public static class CoreUtility
    {
        public static void DebugPrintBad(string message) => Console.Error.WriteLine(message);
    }

    public static class EnumExtensions
    {
        /// <summary>The member's DisplayText, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var text = field?.GetCustomAttributes(typeof(DisplayTextAttribute), false).Cast<DisplayTextAttribute>().FirstOrDefault();
            return text?.Text ?? value.ToString();
        }

        /// <summary>The text for a key in the host's language: here the key itself.</summary>
        public static string Localize(this string key) => key;
    }
}

namespace Integration.Common
{
    /// <summary>A message shown over a viewer's picture while its video fails.</summary>
    public class VideoErrorControl : Label
    {
        public VideoErrorControl()
        {
            Visible = false;
            Dock = DockStyle.Fill;
        }

        public void HideVideoError() => Visible = false;
    }

    public static class VideoError
    {
        public static void SetVideoDisplayControl(VideoErrorControl error, Control display) => display.Controls.Add(error);
    }
}
