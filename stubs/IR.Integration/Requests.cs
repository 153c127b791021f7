// Stand-in for the access-control host's plug-in SDK: the requests the host hands a plug-in, the results
// and descriptions it takes back, and the base classes of a plug-in's connection settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace IR.Integriti.Integration.Interface.InterfaceTypes
{
    /// <summary>One value of a field the host shows for a request.</summary>
    public class InterfaceFieldValue
    {
        public string Value { get; set; }
    }

    public class CameraReference
    {
        /// <summary>The camera's id on the recorder (its channel).</summary>
        public long Id { get; set; }
    }

    public class CameraTarget
    {
        public CameraReference Camera { get; set; } = new CameraReference();
    }

    public class FootageData
    {
        public DateTimeOffset FootageStart { get; set; }
        public DateTimeOffset FootageEnd { get; set; }
    }

    public class ExportCCTVFootageRequest
    {
        private readonly DeviceInfo device;

        public ExportCCTVFootageRequest(DeviceInfo device)
        {
            this.device = device;
        }

        public ExportCommand Command { get; set; }
        public CameraTarget CameraTarget { get; set; } = new CameraTarget();
        public FootageData FootageData { get; set; } = new FootageData();
        public List<InterfaceFieldValue> InterfaceFieldValues { get; set; } = new List<InterfaceFieldValue>();

        public DeviceInfo GetDevice() => device;
    }

    public class ExportCCTVFootageResult
    {
        public byte[] FileData { get; private set; }

        /// <summary>The file type, as its extension (".mp4", ".jpg", ...).</summary>
        public string MimeType { get; private set; }

        public void SetFileData(byte[] data) => FileData = data;

        public void SetMimeType(string mimeType) => MimeType = mimeType;
    }

    /// <summary>A PTZ request for one device: a command with its speeds, position or preset.</summary>
    public class AdvancedCCTVPtzControlRequest
    {
        private readonly DeviceInfo device;
        private readonly PtzCommand command;
        private readonly bool stop;
        private readonly List<InterfaceFieldValue> parameters;

        public AdvancedCCTVPtzControlRequest(DeviceInfo device, PtzCommand command, bool stop, params string[] parameters)
        {
            this.device = device;
            this.command = command;
            this.stop = stop;
            this.parameters = new List<InterfaceFieldValue>();
            foreach (var p in parameters)
                this.parameters.Add(new InterfaceFieldValue { Value = p });
        }

        public int Pan { get; set; }
        public int Tilt { get; set; }
        public int Focus { get; set; }
        public double PanTarget { get; set; }
        public double TiltTarget { get; set; }
        public double ZoomTarget { get; set; }
        public double Speed { get; set; }
        public bool IsLimitReached { get; set; }

        public DeviceInfo GetDevice() => device;

        /// <summary>The device's own id as the plug-in gave it (a camera's channel).</summary>
        public long DeviceId() => Convert.ToInt64(device.UId);

        public PtzCommand Command() => command;
        public bool Stop() => stop;
        public List<InterfaceFieldValue> Parameters() => parameters;
        public int PanSpeed() => Pan;
        public int TiltSpeed() => Tilt;
        public int FocusSpeed() => Focus;
        public double PanPosition() => PanTarget;
        public double TiltPosition() => TiltTarget;
        public double ZoomPosition() => ZoomTarget;
        public double PositionSpeed() => Speed;
    }

    public class AdvancedCCTVPlaybackControlRequest
    {
        public PlaybackCommand Command { get; set; }
        public DateTimeOffset Time { get; set; } = DateTimeOffset.MinValue;
    }

    public class PtzPresetDetails
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>What a viewer can do, so the host builds its controls.</summary>
    public class DeviceCapabilities
    {
        public List<PtzPresetDetails> GoToPreset { get; set; }
        public List<PtzPresetDetails> SetPreset { get; set; }
        public AudioCommand AudioSendCommand { get; set; }
        public ExportCommand ExportCommand { get; set; }
        public PlaybackCommand PlaybackCommand { get; set; }
        public List<double> PlaybackSpeedList { get; set; }
        public PtzCommand PtzCommand { get; set; }
        public bool RequiresPTZPollingStop { get; set; }
        public bool DigitalPtzSupported { get; set; }
    }

    /// <summary>A command a plug-in offers for a device.</summary>
    public class PluginCommand
    {
        public long CommandId { get; set; }
        public string Name { get; set; }
        public Type DataType { get; set; }
    }

    /// <summary>A plate read, as the host's plate recognition takes it.</summary>
    public class LicensePlateDetectedDetails
    {
        public DeviceInfo TriggerHandle { get; set; }
        public string PlateText { get; set; }
        public int PlateConfidence { get; set; }
        public DateTimeOffset PlateTimestamp { get; set; }
        public string PlateImagePath { get; set; }
    }

    /// <summary>One event a plug-in reports to the host's monitor.</summary>
    public class MonitorEventDetails
    {
        public DeviceInfo Trigger { get; set; }
        public DeviceInfo Bridge { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Transitions Transition { get; set; }
        public Levels Level { get; set; }
        public DateTimeOffset Time { get; set; }
    }

    /// <summary>The state a plug-in keeps for one kept-open connection to a device.</summary>
    public class ConnectionDetails
    {
        private Guid id;

        public LoggingOracle Oracle { get; set; }

        /// <summary>The device the connection is made through.</summary>
        public DeviceInfo Bridge { get; set; }

        /// <summary>The devices under the bridge that events are raised on, by the plug-in's key.</summary>
        public Dictionary<long, DeviceInfo> TriggerMap { get; } = new Dictionary<long, DeviceInfo>();

        /// <summary>Whether only the action codes the device lists are passed on.</summary>
        public bool UseRecorderActionCodes { get; set; }

        public Guid GetId() => id;

        public void SetId(Guid value) => id = value;
    }
}

namespace IR.Integration.Util
{
    /// <summary>The settings every server connection of a plug-in has, shown in the host's default editor.</summary>
    public class ServerConnectionDetailsBase
    {
        [Category("Connection")]
        [DisplayName("Address")]
        public string Address { get; set; }

        [Category("Connection")]
        [DisplayName("User Name")]
        public string UserName { get; set; }

        [Category("Connection")]
        [DisplayName("Password")]
        [PasswordPropertyText(true)]
        public string Password { get; set; }

        [Category("Monitoring")]
        [DisplayName("Monitor Actions")]
        public bool MonitorActions { get; set; }

        [Category("Monitoring")]
        [DisplayName("Buffer Size")]
        public int BufferSize { get; set; }

        [Category("Debug")]
        [DisplayName("Print Config")]
        public bool PrintConfig { get; set; }

        [Browsable(false)]
        public string Logger { get; set; }

        [Browsable(false)]
        public string CustomerPath { get; set; }
    }
}
