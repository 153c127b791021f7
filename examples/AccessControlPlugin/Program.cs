// Example for part 018: does the access-control host's part for the plug-in. It loads the plug-in
// assembly, finds its IPluginHost class, initialises the plug-in with a host interface, creates a
// recorder device for the recording server stand-in, lists its child cameras, keeps a connection open
// while a few actions and events arrive, invokes commands, exports a snapshot and unloads the plug-in.
// Usage: AccessControlPluginExample [address [user password]]   (default: localhost sysadmin masterkey)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using IR.Integration.Util;
using IR.Integration.Util.LicensePlateRecognition;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace AccessControlPluginExample
{
    /// <summary>The host's side: its monitor, its action map and its plate recognition print what they get.</summary>
    class Host : IHostInterface, IMonitorEventInterface, IPluginActionMap, ILicencePlateRecognitionInterface
    {
        public readonly Dictionary<string, Action<DeviceInfo>> Actions = new Dictionary<string, Action<DeviceInfo>>();
        public readonly Dictionary<Guid, string> Names = new Dictionary<Guid, string>();
        // The licences the host keeps: its licensed version and features (none here).
        public readonly int VersionLicence = 0;
        public readonly List<int> FeatureLicences = new List<int>();

        public IMonitorEventInterface GetIntegritiMonitorEventInterface() => this;
        public IPluginActionMap MapConfigActionsToPluginMethodActions() => this;
        public void Register(string actionName, Action<DeviceInfo> method) => Actions[actionName] = method;

        public void RaiseEvent(MonitorEventDetails e) =>
            Console.WriteLine($"  host event on {e.Trigger?.GetName()}: {e.Transition} '{e.Name}'" + (e.Description == e.Name ? "" : " " + e.Description));

        public void SetDeviceState(Guid deviceId, DeviceState state, string text) =>
            Console.WriteLine($"  host state of {(Names.TryGetValue(deviceId, out var name) ? name : deviceId.ToString())}: {state} ({text})");

        public void LicensePlateDetected(LicensePlateDetectedDetails d, LPRMonitoringType type) =>
            Console.WriteLine($"  host plate read on {d.TriggerHandle?.GetName()}: {d.PlateText} confidence {d.PlateConfidence} at {d.PlateTimestamp:u}");
    }

    static class Program
    {
        static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "localhost";
            string user = args.Length > 2 ? args[1] : "sysadmin";
            string password = args.Length > 2 ? args[2] : "masterkey";

            // 1. Start: load the assembly, find IPluginHost, take its descriptions.
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GeutebruckPlugin.dll");
            var hostType = Assembly.LoadFrom(file).GetTypes().First(t => typeof(IPluginHost).IsAssignableFrom(t) && !t.IsAbstract);
            var plugin = ((IPluginHost)Activator.CreateInstance(hostType)).GetPluginDescriptors().Single();
            Console.WriteLine($"Plug-in {plugin.PluginName} ({plugin.PluginId}) from {hostType.Name}");

            // The host's licences against the plug-in's requirements.
            var host = new Host();
            var licence = (ISpecifyLicenseRequirements)plugin;
            var missing = licence.RequiredFeatureLicenses.Where(f => !host.FeatureLicences.Contains(f)).ToList();
            bool met = host.VersionLicence >= licence.RequiredVersionLicense && missing.Count == 0;
            Console.WriteLine($"Licence: needs version {licence.RequiredVersionLicense} (host has {host.VersionLicence}) and features {string.Join(",", licence.RequiredFeatureLicenses)} (host lacks {string.Join(",", missing)}): "
                + (met ? "met" : "not met; going on as the tests do"));

            plugin.Initialize(host);
            Console.WriteLine($"Initialized; registered actions: {string.Join(", ", host.Actions.Keys)}; runs in {((ISpecifyTargetProcessorType)plugin).GetTargetProcessorType()}");

            // 2. A new recorder, set up in the host's default editor.
            var recorder = new DeviceInfo(Guid.NewGuid(), "Recorder", plugin.RetrieveNewDeviceType()) { DatabaseId = 1 };
            var editor = (IUseDefaultConfigurationEditor)plugin;
            object settings = editor.RetrieveAttributesForDefaultEditor(recorder);
            Set(settings, "Address", address);
            Set(settings, "UserName", user);
            Set(settings, "Password", password);
            // The stand-in player writes bitmaps only.
            Set(settings, "ExportFrameFormat", Enum.Parse(settings.GetType().GetProperty("ExportFrameFormat").PropertyType, "Bmp"));
            recorder.Data = editor.SerializeDeviceAttributes(recorder, settings);
            host.Names[recorder.GetId()] = recorder.GetName();
            Console.WriteLine($"Recorder ({recorder.Type}) stored with {recorder.Data.Length} characters of settings");

            // 3. and 4. Child cameras and the alarm events of the recorder.
            foreach (var camera in ((IHasChildDevices)plugin).RefreshChildDevices(recorder))
            {
                recorder.AddChild(camera);
                host.Names[camera.GetId()] = camera.GetName();
                Console.WriteLine($"  camera {camera.GetName()} channel {camera.UId} ({camera.Type}), viewer {plugin.RetrieveDeviceConnectionType(camera)?.Name}");
            }
            ((IRefreshDevice)plugin).RefreshDevice(recorder);

            // 6. Transitions.
            var transitions = (ISpecifySupportedTransitions)plugin;
            Console.WriteLine($"Transitions: {transitions.GetSupportedTransitions().Count} supported, {transitions.GetEnabledTransitions(recorder).Count} enabled on the recorder");

            // 5. The kept-open connection, while the commands of 7. send actions and start an event.
            var provider = (ICommandProvider)plugin;
            var entrance = recorder.ChildDevices.First();
            ((ILicencePlateRecognitionProvider)plugin).InitialiseLPR(host);
            ((IPersistedConnection)plugin).BeginPersistedConnection(recorder);
            Console.WriteLine($"Commands for {entrance.GetName()}: {string.Join(", ", provider.GetCommands(entrance).Select(c => c.Name))}");
            Invoke(plugin, provider, entrance, 3, "ActionDescription", $"LPRRecognition(PlateNo=\"AB 123\",Channel={entrance.UId} \"{entrance.GetName()}\" {entrance.UId},TimeStamp=\"2026-12-13 10:00:00+00:00\",Weight=87)");
            Invoke(plugin, provider, entrance, 2, "IntParam", 7);
            Invoke(plugin, provider, entrance, 1, "EventId", 100L);
            Thread.Sleep(500);

            // 8. PTZ on a camera.
            var ptz = new AdvancedCCTVPtzControlRequest(entrance, PtzCommand.PtzPanLeft, false) { Pan = 5 };
            ((IAdvancedCCTVPtzControl)plugin).SendPTZCommand(ptz);
            Console.WriteLine("PTZ pan left sent");

            ((IPersistedConnection)plugin).StopPersistedConnection(recorder.GetId());

            // 9. A snapshot of the camera, once the camera has sent the recorder a picture.
            FeedPicture(address, user, password, long.Parse(entrance.UId));
            var export = new ExportCCTVFootageRequest(entrance) { Command = ExportCommand.Snapshot };
            export.CameraTarget.Camera.Id = long.Parse(entrance.UId);
            export.InterfaceFieldValues.Add(new InterfaceFieldValue { Value = recorder.Data });
            var snapshot = ((IExportCCTVFootage)plugin).Export(export);
            Console.WriteLine($"Snapshot: {snapshot.FileData?.Length ?? 0} bytes of {snapshot.MimeType}");

            plugin.Unload();
            Console.WriteLine("Unloaded");
            return 0;
        }

        /// <summary>Not the host's part: the camera's, which sends the recorder a live picture.</summary>
        static void FeedPicture(string address, string user, string password, long channel)
        {
            using (var camera = new ElleviaServer(new ElleviaServerConnectParams(address, user, password)))
            using (var picture = new System.Drawing.Bitmap(8, 6))
            using (var file = new MemoryStream())
            {
                camera.Connect();
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                camera.SendDirectImageFeedPicture(file.ToArray(), channel, SendDirectImageFeedPictureType.diftLive, 0);
                camera.Disconnect();
            }
        }

        /// <summary>Sets a field as the host's property editor does.</summary>
        static void Set(object target, string field, object value) => target.GetType().GetProperty(field).SetValue(target, value);

        /// <summary>Fills a command's data as the host's editor does, stores it and invokes the command.</summary>
        static void Invoke(IPluginDescription plugin, ICommandProvider provider, DeviceInfo device, long commandId, string field, object value)
        {
            var data = provider.GetCommand(commandId, null);
            Set(data, field, value);
            bool done = provider.InvokeCommand(device, commandId, plugin.SerializePluginObject(data));
            Console.WriteLine($"Command {commandId} ({field} = {value}): {(done ? "sent" : "failed")}");
        }
    }
}
