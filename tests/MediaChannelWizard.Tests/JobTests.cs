/*
 * Exercises the media channel wizard's server jobs against a server on the loopback address:
 * finding cameras through the server's finding stream, saving cameras as media channels the way
 * the wizard does, cropping video profiles to a camera's resolutions, tracking network edits, and
 * the filter of cameras other servers use. Connect is shared with RuleTests, and every test
 * disposes the server and registries it opens. Cameras collects what the finder reports: listing
 * fills it at once, and later changes are queued for Next to wait on. Save repeats the wizard's
 * registry writes so that a test can read the result back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.CameraFinding;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using MediaChannelWizard.Config;
using MediaChannelWizard.NativeDllReferences;
using Xunit;

namespace MediaChannelWizard.Tests
{
    /// <summary>
    /// Part 012's jobs whose code loads without WPF (the wizard model and its cameras need it), against the
    /// DBI stand-in's server and the camera finder stand-in.
    /// </summary>
    [Collection("Stand-in server")]
    public class JobTests
    {
        /// <summary>
        /// Opens a connection with a fixed login and fails the test unless it connects. The caller
        /// owns and disposes the returned server.
        /// </summary>
        internal static ElleviaServer Connect()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        /// <summary>What the finder hands the wizard's camera enumeration and data callback.</summary>
        public class Cameras : ICameraInfoEnumeration, INewCameraDataCallback
        {
            /// <summary>
            /// Filled by GetCameraList through CameraEntry before that call returns.
            /// </summary>
            public readonly List<ICameraInfo> Listed = new List<ICameraInfo>();
            /// <summary>
            /// Changes may arrive later than the call that caused them, so they are queued in a
            /// blocking collection that Next waits on.
            /// </summary>
            public readonly BlockingCollection<(CameraChangeNotifications, ICameraInfo)> Changes = new BlockingCollection<(CameraChangeNotifications, ICameraInfo)>();

            public void CameraEntry(ICameraInfo cameraInfo) => Listed.Add(cameraInfo);
            /// <summary>
            /// Preview images and resolution lists are not used by these tests and are ignored.
            /// </summary>
            public void NewPreviewImage(System.IntPtr imageFirstByte, ulong imageDataSize, string macAddress) { }
            public void ResolutionVector(string macAddress, SResolution[] resolutionList, ulong size) { }
            public void NewCameraInformation(CameraChangeNotifications whatChanged, ICameraInfo cameraInfo, CameraType cameraType) =>
                Changes.Add((whatChanged, cameraInfo));

            /// <summary>
            /// Waits up to 5000 ms for the next change and fails the test if none comes, so a
            /// missing callback does not hang the run.
            /// </summary>
            public (CameraChangeNotifications What, ICameraInfo Camera) Next()
            {
                Assert.True(Changes.TryTake(out var change, 5000));
                return change;
            }
        }

        [Fact]
        public void TheFinderOfTheServersFindingStreamListsTheCamerasAndAnswersAHandAddedAddress()
        {
            using (var server = Connect())
            using (var streams = server.CreateRegistry())
            {
                // The hardware info must be read with the stream list before the finding stream
                // can be looked up in it; the seed puts that stream at id 8.
                streams.GetHardwareInfo(ElleviaHardwareInfoType.hitStreamList);
                long findingStream = RegistryMacroFunctions.FindIPCFindingStreamId(streams);
                Assert.Equal(8, findingStream);

                // The finder is bound to the native connection handle and that stream, so it
                // reports what this server finds.
                new BindNativeFinderTestDll().GetIPCInterface(server.GetNativeConnectionHandle(), findingStream, out ICameraFinder finder);
                var cameras = new Cameras();
                // The data callback is set before listing, so changes triggered later reach the
                // same collector.
                finder.SetDataCallback(cameras);
                finder.GetCameraList(cameras);
                Assert.Equal(new[] { "Gate camera", "Yard camera", "Encoder 2" }, cameras.Listed.Select(c => c.CameraName()));
                Assert.Equal("127.0.0.11", cameras.Listed[0].IPAddress());

                // An address added by hand comes back as a new camera that is flagged as manually
                // added.
                finder.AddIPToDeterminationList("127.0.0.20");
                var found = cameras.Next();
                Assert.Equal(CameraChangeNotifications.NewCameraDetected, found.What);
                Assert.True(found.Camera.ManuallyAdded());
                Assert.Equal("127.0.0.20", found.Camera.IPAddress());

                // A string that is not an address is reported as a removal, not as a found camera.
                finder.AddIPToDeterminationList("not an address");
                Assert.Equal(CameraChangeNotifications.Removed, cameras.Next().What);
                // Clearing the callback before the server is disposed detaches the collector from
                // the finder.
                finder.SetDataCallback(null);
            }
        }

        /// <summary>
        /// ServerPluginCreator.AddPlugin's registry steps for one camera (the camera it takes holds a WPF picture and
        /// does not load under Mono): a module for a free instance of the plug-in in the server's hardware, a module
        /// channel, the instance's Params copied below the module with the camera's address and login, a new media
        /// channel with group and profiles, the link.
        /// </summary>
        static void Save(ElleviaRegistry setup, ElleviaRegistry hardware, string name, long number, string group, int profile, string address)
        {
            // Takes the first module of the plug-in's subtype whose serial number no setup module
            // already has, so each saved camera gets a different instance. First throws if none is
            // free.
            ElleviaRegNode instance = hardware.SubNodes("/Hardware/HardwareModules").First(m => m.ReadString("subtype") == "Generic IPC" &&
                !setup.SubNodes("/Hardware/HardwareModules").Any(u => u.ValueExists("serialnumber") && u.ReadString("serialnumber") == m.ReadString("serialnumber")));
            // A fresh resource GUID is passed by ref, and the module settings are written under
            // it.
            Guid module = ElleviaRegistry.NewResourceGUID;
            setup.SetHardwareModuleSettings(ref module, instance.ReadString("serialnumber"), true, name, "plugin", "Generic IPC");
            // Creates the module's single channel at index 0. Its GUID is what the media channel
            // is assigned to at the end.
            setup.SetHardwareDSPSettings(module, out Guid moduleChannel, 0, "IPC");
            // Copies the instance's Params subtree under the new module; the address and login are
            // then written into the copy.
            setup.FindNode(module).CreateFromGscXML(instance.GetSubNode("Params").AsGscXML(), true);
            setup.FindNode(module).GetSubNode("Params").WriteWideString("connection.host", address);
            setup.FindNode(module).GetSubNode("Params").WriteWideString("connection.user", "admin");

            Guid channel = ElleviaRegistry.NewAVChannelGUID;
            // The media channel takes the caller's global number and the description that the
            // read-back test filters on.
            setup.SetMediaChannelSettings(ref channel, number, true, name, "AutoGenerated Generic IPC");
            setup.FindNode(channel).WriteString("MediaGroups", group);
            // One task, with 200 ms between frames (5 per second) and the chosen profile, is
            // passed as both task arguments. Seconds is 0, privacy zones are disabled and only the
            // default task is used.
            var task = new ElleviaRecordingTask { FrameDistanceInMilliseconds = 200, VideoProfileID = profile };
            long seconds = 0;
            var privacy = ElleviaPrivacyZonesMode.pzmDisabled;
            var mode = ElleviaMediaTaskMode.mtmTaskOnlyDefault;
            var mediaTask = new ElleviaMediaTask(ref task, ref task, ref seconds, ref privacy, ref mode);
            // The same media task serves live streaming and permanent recording over the
            // rest-of-time schedule.
            setup.SetLiveStreamSettings(channel, ElleviaRegistry.RestOfTimeGUID, mediaTask, true);
            setup.SetPermanentRecordingSettings(channel, ElleviaRegistry.RestOfTimeGUID, mediaTask, true, 0);
            // The link is made last, once both the media channel and the module channel exist.
            setup.SetMediaChannelHardwareAssignment(channel, moduleChannel);
        }

        [Fact]
        public void TwoCamerasSavedAsTheWizardSavesThemReadBackAsTwoMediaChannels()
        {
            using (var server = Connect())
            using (var setup = server.CreateRegistry())
            using (var hardware = server.CreateRegistry())
            {
                // The second registry holds the hardware list that Save picks plug-in instances
                // from.
                setup.ReadSetup(true);
                hardware.GetHardwareInfo(ElleviaHardwareInfoType.hitHardwareList);
                var settings = new RegistrySettings();
                // RegistrySettings gathers the global numbers and names the setup already uses.
                settings.Initialize(setup);
                // The profiles FillVideoProfiles offers; a camera's streams take the second.
                var offered = new ObservableCollection<VideoProfile>(setup.FindNode("/System/QualityProfiles/Video/").SubNodes()
                    .Where(p => p.ReadInt32("Order") >= 100 && p.SubNodeExists("H264")).Select(p => new VideoProfile { ID = p.ReadInt32("Order") }));
                // The profile ID comes from the wizard's own stream settings, not a fixed value,
                // so the checks below confirm that choice is 102.
                int profile = new RecordingSettings(new UndoRedoCommandList(), new AvailableVideoProfiles { Profiles = offered }, null).CurrentSelectedVideoProfile.ID;

                // ReserveAndReturn hands out the next free number, 4 after the seed's 1 to 3, and
                // keeps it reserved.
                Save(setup, hardware, "Gate camera", settings.GetNextValidGlobalNumber(GlobalNumberMode.ReserveAndReturn), "Outdoor", profile, "127.0.0.4");
                // Reserving 10 directly succeeds because no channel has it, which leaves a gap in
                // the global numbers.
                Assert.True(settings.ReserveGlobalNumber(10));
                Save(setup, hardware, "Yard camera", 10, "Yard", profile, "127.0.0.10");

                var saved = new GSetConfigurationObject(setup).MediaChannels.Where(c => c.Description == "AutoGenerated Generic IPC").ToList();
                // Mapped IDs run on from the existing channels (4, 5), while global numbers follow
                // what was reserved (4, 10).
                Assert.Equal(new[] { (4L, 4L, "Outdoor"), (5L, 10L, "Yard") }, saved.Select(c => (c.MappedID, c.GlobalNumber, c.Group)));
                var serials = new List<string>();
                foreach (MediaChannelInfoStruct channel in saved)
                {
                    setup.GetLiveStreamSettings(channel.MediaChannel, ElleviaRegistry.RestOfTimeGUID, out ElleviaMediaTask live, out _);
                    setup.GetPermanentRecordingSettings(channel.MediaChannel, out ElleviaMediaTask recording, out _);
                    // Both tasks read back with profile 102, the one RecordingSettings chose.
                    Assert.Equal((102, 102), (live.DefaultTask.VideoProfileID, recording.DefaultTask.VideoProfileID));
                    setup.GetMediaChannelHardwareAssignment(channel.MediaChannel, out Guid moduleChannel);
                    // The module channel's node sits two levels below its module, so two
                    // ParentNode steps reach the node holding the serial number and Params.
                    ElleviaRegNode module = setup.FindNode(moduleChannel).ParentNode.ParentNode;
                    serials.Add($"{module.ReadString("serialnumber")} {module.FindSubNode("Params").ReadString("connection.host")} {module.FindSubNode("Params").ReadString("connection.user")}");
                }
                // The setup uses the plug-in's first instance.
                Assert.Equal(new[] { "Generic IPC 2 127.0.0.4 admin", "Generic IPC 3 127.0.0.10 admin" }, serials);
            }
        }

        [Fact]
        public void AStreamsQualityIsItsChosenProfilesAfterTheCamerasResolutionsCropTheProfiles()
        {
            // Three profiles, two of which share the HD resolution and differ only in quality.
            var profiles = new ObservableCollection<VideoProfile>
            {
                new VideoProfile { ID = 101, Name = "Full HD", X = 1920, Y = 1080, Quality = 91 },
                new VideoProfile { ID = 102, Name = "HD", X = 1280, Y = 720, Quality = 85 },
                new VideoProfile { ID = 103, Name = "HD low", X = 1280, Y = 720, Quality = 60 },
            };
            var stream = new RecordingSettings(new UndoRedoCommandList(), new AvailableVideoProfiles { Profiles = profiles }, null);
            // Selecting index 2 (HD low) makes the quality level follow that profile's quality,
            // 60.
            stream.CurrentSelectedVideoProfileIndex = 2;
            Assert.Equal(60, stream.QualityLevel);

            // A camera of at most 1280 x 720 leaves HD and HD low; the first is chosen.
            stream.CropVideoProfiles(new SResolution { Width = 1280, Height = 720 }, new SResolution { Width = 640, Height = 360 });
            Assert.Equal("HD", stream.CurrentProfileName);
            // Cropping moved the selection, and the quality level follows the new profile, from 60
            // to 85.
            Assert.Equal(85, stream.QualityLevel);
        }

        [Fact]
        public void ANetworkEditAfterALoginEditEnablesTheNetworkSendAndCancel()
        {
            var camera = new CameraConfigSettings(new UndoRedoCommandList())
            {
                IpAddress = "127.0.0.11", SubNetMask = "255.255.255.0", Gateway = "127.0.0.1", Username = "admin", Password = "admin"
            };
            // The values set in the initializer become the reference that later edits are compared
            // against.
            camera.InitializeReferenceSettings();
            var notified = new List<string>();
            camera.PropertyChanged += (sender, e) => notified.Add(e.PropertyName);

            camera.Password = "secret";
            // The login edit's notifications are cleared, so only those raised by the network edit
            // are checked.
            notified.Clear();
            camera.IpAddress = "127.0.0.12";
            Assert.True(camera.CameraNetworkSettingsChanged);
            Assert.Contains("CameraNetworkSettingsChanged", notified);
            Assert.Contains("NetworkCancelButtonEnabled", notified);
        }

        [Fact]
        public void CamerasThatOtherServersUseAreInTheFilterWithTheirServers()
        {
            using (var server = Connect())
            {
                var filter = new IPCFilterList2(server.GetIPCFilterList('-'));
                // Refresh loads the list before any query.
                filter.Refresh();
                // Entries exist only for cameras that other servers use, and each entry names
                // those servers.
                Assert.True(filter.FilterExisting());
                Assert.True(filter.Contains("00:1A:2B:3C:4D:5F"));
                Assert.False(filter.Contains("00:40:8C:10:00:01"));
                Assert.Contains("Backup server", filter.GetServers("00:1A:2B:3C:4D:5F"));
                // Destroy releases the list before the server is disposed.
                filter.Destroy();
            }
        }
    }
}
