/*
 * Provides the two ends that the plug-in tests drive. Host implements the host interfaces by
 * recording what the plug-in calls into public collections: registered actions, raised events,
 * device states and plates. The last three are locked on write, so tests can poll them through
 * WaitFor while callbacks add to them. Server is a second client of the video server: it connects,
 * subscribes to all actions and events through a push callback, records what arrives, and can send
 * actions or feed a picture into a channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Wrapper.DBI;
using GeutebruckPlugin;
using GeutebruckPlugin.PluginDescription;
using IR.Integration.Util.LicensePlateRecognition;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using Xunit;

namespace AccessControlPlugin.Tests
{
    /// <summary>The host's side, as the tests play it: keeps what the plug-in hands it.</summary>
    public class Host : IHostInterface, IMonitorEventInterface, IPluginActionMap, ILicencePlateRecognitionInterface
    {
        /// <summary>
        /// Keyed by action name; registering the same name again replaces the method.
        /// </summary>
        public readonly Dictionary<string, Action<DeviceInfo>> Actions = new Dictionary<string, Action<DeviceInfo>>();
        public readonly List<MonitorEventDetails> Events = new List<MonitorEventDetails>();
        public readonly Dictionary<Guid, DeviceState> States = new Dictionary<Guid, DeviceState>();
        public readonly List<LicensePlateDetectedDetails> Plates = new List<LicensePlateDetectedDetails>();

        /// <summary>
        /// Returning itself for both lets event reports and action registrations from the plug-in
        /// land in this object's collections.
        /// </summary>
        public IMonitorEventInterface GetIntegritiMonitorEventInterface() => this;
        public IPluginActionMap MapConfigActionsToPluginMethodActions() => this;
        public void Register(string actionName, Action<DeviceInfo> method) => Actions[actionName] = method;
        public void RaiseEvent(MonitorEventDetails details) { lock (Events) Events.Add(details); }
        /// <summary>
        /// The text is discarded, and only the latest state per device is kept.
        /// </summary>
        public void SetDeviceState(Guid deviceId, DeviceState state, string text) { lock (States) States[deviceId] = state; }
        public void LicensePlateDetected(LicensePlateDetectedDetails details, LPRMonitoringType type) { lock (Plates) Plates.Add(details); }

        /// <summary>The plug-in as the host loads and initialises it.</summary>
        public GeutebruckPluginDescription Start()
        {
            var plugin = (GeutebruckPluginDescription)new GeutebruckPluginHost().GetPluginDescriptors().Single();
            // The plug-in is initialised with this host first, then for plate detections.
            plugin.Initialize(this);
            plugin.InitialiseLPR(this);
            return plugin;
        }

        /// <summary>A recorder for the stand-in server, set up in the default editor, with its cameras.</summary>
        public static DeviceInfo Recorder(GeutebruckPluginDescription plugin, string validActions = null, bool monitorActions = true)
        {
            var recorder = new DeviceInfo(Guid.NewGuid(), "Recorder", plugin.RetrieveNewDeviceType());
            // The editor object is filled in and then serialised into recorder.Data; without that
            // step the connection settings would not reach the device.
            var details = (RecorderConnectionDetails)plugin.RetrieveAttributesForDefaultEditor(recorder);
            details.Address = Server.Address;
            details.UserName = Server.User;
            details.Password = Server.Password;
            details.MonitorActions = monitorActions;
            // With null, the editor's default list of valid actions stays in place.
            if (validActions != null)
                details.ValidActions = validActions;
            recorder.Data = plugin.SerializeDeviceAttributes(recorder, details);
            // Child cameras come from the plug-in's refresh, which needs the serialised settings
            // set just above.
            foreach (var camera in plugin.RefreshChildDevices(recorder))
                recorder.AddChild(camera);
            return recorder;
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times at 50 ms, about 5 seconds, then checks once more so that a
            // condition that never holds fails the test.
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition());
        }
    }

    /// <summary>Another client of the stand-in server: sends actions and sees what reaches the server.</summary>
    public sealed class Server : IDisposable
    {
        public const string Address = "127.0.0.1";
        public const string User = "sysadmin";
        public const string Password = "masterkey";

        /// <summary>
        /// The field initialiser runs before the constructor body, so the connection object exists
        /// when Connect is called.
        /// </summary>
        private readonly ElleviaServer server = new ElleviaServer(new ElleviaServerConnectParams(Address, User, Password));
        private readonly ElleviaPLCWrapper plc;
        public readonly List<ElleviaAction> Actions = new List<ElleviaAction>();
        public readonly List<ElleviaPlcEventNotificationType> Events = new List<ElleviaPlcEventNotificationType>();

        public Server()
        {
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            plc = server.CreatePLC();
            // The handler is attached before the callback is opened and the subscriptions are
            // made, so the earliest notifications are already recorded.
            plc.PLCCallback += (s, e) =>
            {
                if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.Action)
                    lock (Actions) Actions.Add(ElleviaAction.Create(e.PlcNotification.GetAction()));
                else if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.Event)
                    lock (Events) Events.Add(e.PlcNotification.GetEventData().EventNotificationType);
            };
            plc.OpenPushCallback();
            plc.SubscribeActionsAll();
            plc.SubscribeEventsAll();
        }

        public void Send(string action) => plc.SendAction(ElleviaAction.Create(action));

        /// <summary>Feeds a live picture into a channel, as its camera does.</summary>
        public void Feed(long channel)
        {
            // An 8 by 6 bitmap is saved as BMP bytes and sent as a live picture for the given
            // channel.
            using (var picture = new System.Drawing.Bitmap(8, 6))
            using (var file = new System.IO.MemoryStream())
            {
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                server.SendDirectImageFeedPicture(file.ToArray(), channel, SendDirectImageFeedPictureType.diftLive, 0);
            }
        }

        public ElleviaAction Last(string name)
        {
            // LINQ's Last throws InvalidOperationException if no action of that name has arrived
            // yet.
            lock (Actions) return Actions.Last(a => a.ActionName == name);
        }

        public void Dispose()
        {
            // Tear-down runs in the reverse of setup: callback closed, PLC disposed, then the
            // server disconnected and disposed.
            plc.CloseCallback();
            plc.Dispose();
            server.Disconnect();
            server.Dispose();
        }
    }
}
