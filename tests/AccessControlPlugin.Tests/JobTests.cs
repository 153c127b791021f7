/*
 * Drives the access-control plug-in the way its host does, against a running video server reached
 * through Server, with one test per job. The jobs are discovery and licensing, the recorder's
 * settings editor, child cameras, alarm-event refresh, the persisted connection that reports
 * states, plates and events, transitions, commands, PTZ, export and the video viewer. Each test
 * builds its own Host and plug-in. The shared collection attribute keeps these tests from running
 * in parallel, because they use one server and static plug-in state such as HostInterface and the
 * persisted-connection registry.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALVEZO.Ellevia.Wrapper.DBI;
using GeutebruckPlugin;
using GeutebruckPlugin.PluginDescription;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using Xunit;

namespace AccessControlPlugin.Tests
{
    /// <summary>One test per job of part 018, through the plug-in as the host calls it and the stand-in server.</summary>
    [Collection("Plug-in")]
    public class JobTests
    {
        [Fact]
        public void StartFindsThePluginInitialisesItAndUnloads()
        {
            // The host type is found by reflection as the single type implementing IPluginHost;
            // Single throws if there are none or several.
            var hostType = typeof(GeutebruckPluginDescription).Assembly.GetTypes().Single(t => typeof(IPluginHost).IsAssignableFrom(t));
            var plugin = ((IPluginHost)Activator.CreateInstance(hostType)).GetPluginDescriptors().Single();
            var licence = (ISpecifyLicenseRequirements)plugin;
            Assert.Equal(21, licence.RequiredVersionLicense);
            Assert.Equal(new[] { 5 }, licence.RequiredFeatureLicenses);

            var host = new Host();
            plugin.Initialize(host);
            // HostInterface is a static property, so it is shared by every plug-in instance in the
            // process.
            Assert.Same(host, GeutebruckPluginDescription.HostInterface);
            Assert.Equal(DeviceType.Custom1, plugin.RetrieveNewDeviceType());
            Assert.Null(plugin.RetrieveEditorType(null));

            // The host's "Refresh Device" action runs the plug-in's refresh.
            var recorder = Host.Recorder((GeutebruckPluginDescription)plugin);
            // The delegate was stored through Host.Register while the plug-in initialised; calling
            // it is how the host runs a refresh.
            host.Actions["Refresh Device"](recorder);
            Assert.NotEmpty(recorder.Data.DeserializeItem<GeutebruckRecorderData>().ConfiguredEvents);
            plugin.Unload();
        }

        [Fact]
        public void RecorderSettingsGoThroughTheDefaultEditor()
        {
            var plugin = new Host().Start();
            var recorder = new DeviceInfo(Guid.NewGuid(), "Recorder", DeviceType.Custom1);
            var defaults = (RecorderConnectionDetails)plugin.RetrieveAttributesForDefaultEditor(recorder);
            // The default pan-tilt speed of 15 is what the PTZ test later expects in PanLeft.
            Assert.Equal(15, defaults.PanTiltSpeed);
            Assert.Contains("LPRRecognition", defaults.ValidActions.Split(','));

            // The address is set to "localhost" instead of the server's address, so that reading
            // it back proves the edited value was stored.
            defaults.Address = "localhost";
            defaults.UserName = Server.User;
            defaults.Password = Server.Password;
            defaults.ExportFrameFormat = SnapshotFormat.Bmp;
            recorder.Data = plugin.SerializeDeviceAttributes(recorder, defaults);
            // Refreshing here fills ConfiguredEvents, which the assertion below expects to survive
            // re-serialising the edited settings.
            plugin.RefreshDevice(recorder);

            var edited = (RecorderConnectionDetails)plugin.RetrieveAttributesForDefaultEditor(recorder);
            Assert.Equal("localhost", edited.Address);
            Assert.Equal(SnapshotFormat.Bmp, edited.ExportFrameFormat);
            edited.ZoomSpeed = 3;
            recorder.Data = plugin.SerializeDeviceAttributes(recorder, edited);
            var stored = recorder.Data.DeserializeItem<GeutebruckRecorderData>();
            Assert.Equal(3, stored.Details.ZoomSpeed);
            // What the editor does not show (the refreshed alarm events) is kept.
            Assert.Single(stored.ConfiguredEvents);
            // For a device that is not a recorder there is no editor object.
            Assert.Null(plugin.RetrieveAttributesForDefaultEditor(new DeviceInfo(Guid.NewGuid(), "Camera", DeviceType.CCTV)));
        }

        [Fact]
        public void ChildCamerasAreTheRecordersMediaChannels()
        {
            var plugin = new Host().Start();
            var recorder = Host.Recorder(plugin);
            Assert.Equal(new[] { "Entrance", "Parking", "Lobby" }, recorder.ChildDevices.Select(c => c.GetName()));
            // Each camera's UId is its channel number as text; Export later parses it into the
            // camera id.
            Assert.Equal(new[] { "1", "2", "3" }, recorder.ChildDevices.Select(c => c.UId));
            Assert.All(recorder.ChildDevices, c => Assert.Equal(typeof(GeutebruckVideoViewer), plugin.RetrieveDeviceConnectionType(c)));
        }

        [Fact]
        public void RefreshStoresTheActiveAlarmEvents()
        {
            var plugin = new Host().Start();
            var recorder = Host.Recorder(plugin);
            plugin.RefreshDevice(recorder);
            // Single also asserts that the refresh stored exactly one active alarm event.
            var alarm = recorder.Data.DeserializeItem<GeutebruckRecorderData>().ConfiguredEvents.Single();
            Assert.Equal(100, alarm.EventId);
            Assert.Equal("Video alarm", alarm.Name);
        }

        [Fact]
        public void PersistedConnectionRaisesHostEventsPlatesAndCameraStates()
        {
            var host = new Host();
            var plugin = host.Start();
            var recorder = Host.Recorder(plugin);
            var parking = recorder.ChildDevices[1];
            plugin.BeginPersistedConnection(recorder);
            try
            {
                // Four states are awaited, the recorder's and one for each of the three cameras.
                Host.WaitFor(() => { lock (host.States) return host.States.Count == 4; });
                Assert.Equal(DeviceState.Active, host.States[recorder.GetId()]);
                Assert.Equal(DeviceState.Active, host.States[parking.GetId()]);
                // The seed holds the lobby channel inactive.
                Assert.Equal(DeviceState.Idle, host.States[recorder.ChildDevices[2].GetId()]);

                using (var server = new Server())
                {
                    // The plate is quoted, the channel is given as number, quoted name and id, the
                    // timestamp carries an offset, and Weight arrives as the plate confidence.
                    server.Send("LPRRecognition(PlateNo=\"AB 123\",Channel=2 \"Parking\" 2,TimeStamp=\"2026-12-13 10:00:00+00:00\",Weight=87)");
                    server.Send("SensorVideoAlarm(Channel=1 \"Entrance\" 1)");
                }
                var plate = host.Plates.Single();
                Assert.Equal("AB 123", plate.PlateText);
                Assert.Equal(87, plate.PlateConfidence);
                // The plate's trigger is the camera whose channel matches the action's channel,
                // here the second camera, channel 2.
                Assert.Same(parking, plate.TriggerHandle);
                Assert.Equal(new DateTimeOffset(2026, 12, 13, 10, 0, 0, TimeSpan.Zero), plate.PlateTimestamp);

                // The video alarm action and the event it starts.
                Assert.Contains(host.Events, e => e.Trigger == recorder.ChildDevices[0] && e.Name == "Sensor Video Alarm" && e.Transition == Transitions.SettingsLoaded);
                Assert.Contains(host.Events, e => e.Trigger == recorder && e.Name.Contains("'Video alarm'") && e.Name.Contains("Activation"));
            }
            finally
            {
                // Stopping in finally keeps a failed assertion from leaving the connection running
                // for later tests.
                plugin.StopPersistedConnection(recorder.GetId());
            }
            // After stopping, the recorder reads Idle and the registry no longer lists it as
            // enabled.
            Assert.Equal(DeviceState.Idle, host.States[recorder.GetId()]);
            Assert.False(GeutebruckPersistedConnection.PersistedConnectionEnabled(recorder.GetId()));
        }

        [Fact]
        public void MonitorActionsOffKeepsActionsFromTheHost()
        {
            var host = new Host();
            var plugin = host.Start();
            var recorder = Host.Recorder(plugin, monitorActions: false);
            plugin.BeginPersistedConnection(recorder);
            try
            {
                using (var server = new Server())
                    server.Send("SensorVideoAlarm(Channel=1 \"Entrance\" 1)");
                // The event the action starts still reaches the host; the action does not.
                Assert.Contains(host.Events, e => e.Trigger == recorder && e.Name.Contains("'Video alarm'"));
                Assert.DoesNotContain(host.Events, e => e.Name == "Sensor Video Alarm");
            }
            finally
            {
                plugin.StopPersistedConnection(recorder.GetId());
            }
        }

        [Fact]
        public void TransitionsAreOfferedAndEnabledByTheRecordersActionList()
        {
            var plugin = new Host().Start();
            var supported = plugin.GetSupportedTransitions();
            // The distinct-count check makes sure that no transition is offered twice.
            Assert.Contains((Transitions)4004, supported);
            Assert.Contains(Transitions.LicensePlateRecognition, supported);
            Assert.Equal(supported.Count, supported.Distinct().Count());

            var recorder = Host.Recorder(plugin, "LPRRecognition,Unknown");
            // Only "LPRRecognition" in the list adds a transition, and "Unknown" adds none. The
            // other two transitions are enabled without being listed, and the array must match in
            // this exact order.
            Assert.Equal(new[] { Transitions.DeviceEventActionInformative, Transitions.LicensePlateRecognition, Transitions.SettingsLoaded },
                plugin.GetEnabledTransitions(recorder).ToArray());
            // Cameras have no enabled transitions of their own; the answer is null, not an empty
            // list.
            Assert.Null(plugin.GetEnabledTransitions(recorder.ChildDevices[0]));
        }

        [Fact]
        public void CommandsStartEventsAndSendActions()
        {
            var plugin = new Host().Start();
            var recorder = Host.Recorder(plugin);
            var camera = recorder.ChildDevices[0];
            Assert.Equal(new[] { "Control Event", "Send Custom Action", "Send Action" }, plugin.GetCommands(camera).Select(c => c.Name));
            Assert.Equal(typeof(ctlEditEventCommand), plugin.RetrieveCommandEditorType(1));
            plugin.RefreshDevice(recorder);

            // The editor of "Control Event" offers the recorder's alarm events and edits the command's data.
            var data = (GeutebruckEventData)plugin.GetCommand(1, null);
            using (var form = new Form())
            {
                var editor = (ICommandEditor)Activator.CreateInstance(plugin.RetrieveCommandEditorType(1));
                form.Controls.Add((Control)editor);
                editor.InitializeControl(camera);
                editor.DataSource = data;
                // The editor sits in a shown form so its data bindings are live; WriteValue then
                // pushes the chosen value into the data object without waiting for focus to move.
                form.Show();
                var events = ((Control)editor).Controls.OfType<DevExpress.XtraEditors.LookUpEdit>().Single();
                events.EditValue = 100L;
                events.DataBindings["EditValue"].WriteValue();
                Assert.Equal(100, data.EventId);
                // Choosing key 100 makes the lookup show that event's name.
                Assert.Equal("Video alarm", events.Text);
            }

            using (var server = new Server())
            {
                // Command data reaches InvokeCommand as the plug-in's serialised string form.
                string Data(BaseCommand command) => plugin.SerializePluginObject(command);
                Assert.True(plugin.InvokeCommand(camera, 1, Data(new GeutebruckEventData { EventId = 100, ControlType = EventControl.StartEvent })));
                Assert.True(plugin.InvokeCommand(camera, 1, Data(new GeutebruckEventData { EventId = 100, ControlType = EventControl.StopEvent })));
                // Stopping by type stops every running event of the type (other tests may have left one).
                Assert.Equal(ElleviaPlcEventNotificationType.PlcEventNotification_Started, server.Events.First());
                Assert.Equal(ElleviaPlcEventNotificationType.PlcEventNotification_Stopped, server.Events.Last());

                // Command 2 sends a CustomAction carrying the two typed values.
                Assert.True(plugin.InvokeCommand(camera, 2, Data(new GeutebruckCustomActionData { IntParam = 7, StringParam = "door" })));
                Assert.Equal(7, server.Last("CustomAction").Parameters["Int"].AsNumeric64Bit());
                Assert.Equal("door", server.Last("CustomAction").Parameters["String"].AsString());

                // Command 3 sends an action given as free text.
                Assert.True(plugin.InvokeCommand(camera, 3, Data(new GeutebruckSendActionData { ActionDescription = "CustomAction(Int=8,String=\"gate\")" })));
                Assert.Equal(8, server.Last("CustomAction").Parameters["Int"].AsNumeric64Bit());

                // Command 4, run on the third camera, sends PrePosCallUp with that camera's
                // channel 3 and the requested position.
                Assert.True(plugin.InvokeCommand(recorder.ChildDevices[2], 4, Data(new GeutebruckPtzCommandData { PtzId = 4 })));
                var preset = server.Last("PrePosCallUp");
                Assert.Equal(3, preset.Parameters["Camera"].AsMediaChannel().ChannelID);
                Assert.Equal(4, preset.Parameters["Position"].AsNumeric32Bit());
            }
        }

        [Fact]
        public void PtzSendsCameraControlActionsWithTheRecordersSpeeds()
        {
            var plugin = new Host().Start();
            var camera = Host.Recorder(plugin).ChildDevices[1];
            using (var server = new Server())
            {
                plugin.SendPTZCommand(new AdvancedCCTVPtzControlRequest(camera, PtzCommand.PtzPanLeft, false));
                // The speed 15 is the recorder's default, and the second camera maps to channel 2.
                Assert.Equal(15, server.Last("PanLeft").Parameters["Speed"].AsNumeric32Bit());
                Assert.Equal(2, server.Last("PanLeft").Parameters["Camera"].AsMediaChannel().ChannelID);
                // The same request with its boolean set to true produces PanStop.
                plugin.SendPTZCommand(new AdvancedCCTVPtzControlRequest(camera, PtzCommand.PtzPanLeft, true));
                Assert.NotNull(server.Last("PanStop"));
                plugin.SendPTZCommand(new AdvancedCCTVPtzControlRequest(camera, PtzCommand.PtzZoomIn, false));
                Assert.Equal(15, server.Last("ZoomIn").Parameters["Speed"].AsNumeric32Bit());
                // The preset given as the string "2" arrives as Position 2.
                plugin.SendPTZCommand(new AdvancedCCTVPtzControlRequest(camera, PtzCommand.PtzGocamerapreset, false, "2"));
                Assert.Equal(2, server.Last("PrePosCallUp").Parameters["Position"].AsNumeric32Bit());
            }
        }

        /// <summary>The stand-in player writes bitmaps and its own backup files only.</summary>
        private static DeviceInfo BitmapsAndBackupFiles(DeviceInfo recorder)
        {
            // The stored data is edited directly, without the editor, so that export writes BMP
            // snapshots and Gbf footage.
            var data = recorder.Data.DeserializeItem<GeutebruckRecorderData>();
            data.Details.ExportFrameFormat = SnapshotFormat.Bmp;
            data.Details.ExportVideoFormat = VideoFormat.Gbf;
            recorder.Data = data.SerializeItem();
            return recorder;
        }

        private static ExportCCTVFootageRequest Export(DeviceInfo camera, ExportCommand command)
        {
            var request = new ExportCCTVFootageRequest(camera) { Command = command };
            // The camera id is the parsed UId, and the only field value is the recorder's
            // serialised data, so the export request carries the recorder's settings.
            request.CameraTarget.Camera.Id = long.Parse(camera.UId);
            request.InterfaceFieldValues.Add(new InterfaceFieldValue { Value = camera.GetParentDevice().Data });
            return request;
        }

        [Fact]
        public void ExportGivesSnapshotsAndFootageInTheRecordersFormats()
        {
            var plugin = new Host().Start();
            var camera = BitmapsAndBackupFiles(Host.Recorder(plugin)).ChildDevices[1];
            // The footage window starts one second before the picture is fed and ends one second
            // after, so the fed picture falls inside it.
            var start = DateTimeOffset.Now.AddSeconds(-1);
            using (var server = new Server())
                server.Feed(2);

            var snapshot = plugin.Export(Export(camera, ExportCommand.Snapshot));
            // MimeType holds a file extension here, and the first byte 'B' is the start of a BMP
            // header.
            Assert.Equal(".bmp", snapshot.MimeType);
            Assert.Equal((byte)'B', snapshot.FileData[0]);

            var request = Export(camera, ExportCommand.Footage);
            request.FootageData.FootageStart = start;
            request.FootageData.FootageEnd = DateTimeOffset.Now.AddSeconds(1);
            var footage = plugin.Export(request);
            Assert.Equal(".gbf", footage.MimeType);
            Assert.NotEmpty(footage.FileData);
        }

        [Fact]
        public void ViewerPlaysLiveAndBackAndExportsItsPicture()
        {
            var plugin = new Host().Start();
            var camera = BitmapsAndBackupFiles(Host.Recorder(plugin)).ChildDevices[0];
            using (var server = new Server())
                server.Feed(1);

            var viewer = (ICCTVVideoViewer)plugin.CreateDeviceConnection(camera);
            using (var form = new Form())
            {
                var panel = new Panel();
                form.Controls.Add(panel);
                form.Show();
                Assert.True(viewer.InitialiseUI(panel, null));
                Assert.True(viewer.Connect(false));
                var capabilities = viewer.GetDeviceCapabilities(camera);
                // Reverse playback must be among the offered playback commands before it is sent
                // below.
                Assert.True(capabilities.PlaybackCommand.HasFlag(PlaybackCommand.PlayReverse));
                viewer.SendPlaybackCommand(new AdvancedCCTVPlaybackControlRequest { Command = PlaybackCommand.PlayReverse, Time = DateTimeOffset.Now });
                viewer.SendPlaybackCommand(PlaybackCommand.FastForward);
                viewer.SendLiveCommand();
                // Assert.Throws needs the exact type Exception; combining Live with PlayForward is
                // refused.
                Assert.Throws<Exception>(() => viewer.SendPlaybackCommand(PlaybackCommand.Live | PlaybackCommand.PlayForward));

                var snapshot = viewer.Export(Export(camera, ExportCommand.Snapshot));
                Assert.Equal(".bmp", snapshot.MimeType);
                Assert.NotEmpty(snapshot.FileData);
                // After DestroyConnection the viewer reports that it is not connected.
                viewer.DestroyConnection();
                Assert.False(viewer.IsConnected());
            }
        }
    }
}
