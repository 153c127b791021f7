using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.CameraFinding;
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
        internal static ElleviaServer Connect()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        /// <summary>What the finder hands the wizard's camera enumeration and data callback.</summary>
        public class Cameras : ICameraInfoEnumeration, INewCameraDataCallback
        {
            public readonly List<ICameraInfo> Listed = new List<ICameraInfo>();
            public readonly BlockingCollection<(CameraChangeNotifications, ICameraInfo)> Changes = new BlockingCollection<(CameraChangeNotifications, ICameraInfo)>();

            public void CameraEntry(ICameraInfo cameraInfo) => Listed.Add(cameraInfo);
            public void NewPreviewImage(System.IntPtr imageFirstByte, ulong imageDataSize, string macAddress) { }
            public void ResolutionVector(string macAddress, SResolution[] resolutionList, ulong size) { }
            public void NewCameraInformation(CameraChangeNotifications whatChanged, ICameraInfo cameraInfo, CameraType cameraType) =>
                Changes.Add((whatChanged, cameraInfo));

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
                streams.GetHardwareInfo(ElleviaHardwareInfoType.hitStreamList);
                long findingStream = RegistryMacroFunctions.FindIPCFindingStreamId(streams);
                Assert.Equal(8, findingStream);

                new BindNativeFinderTestDll().GetIPCInterface(server.GetNativeConnectionHandle(), findingStream, out ICameraFinder finder);
                var cameras = new Cameras();
                finder.SetDataCallback(cameras);
                finder.GetCameraList(cameras);
                Assert.Equal(new[] { "Gate camera", "Yard camera", "Encoder 2" }, cameras.Listed.Select(c => c.CameraName()));
                Assert.Equal("127.0.0.11", cameras.Listed[0].IPAddress());

                finder.AddIPToDeterminationList("127.0.0.20");
                var found = cameras.Next();
                Assert.Equal(CameraChangeNotifications.NewCameraDetected, found.What);
                Assert.True(found.Camera.ManuallyAdded());
                Assert.Equal("127.0.0.20", found.Camera.IPAddress());

                finder.AddIPToDeterminationList("not an address");
                Assert.Equal(CameraChangeNotifications.Removed, cameras.Next().What);
                finder.SetDataCallback(null);
            }
        }

        [Fact]
        public void CamerasThatOtherServersUseAreInTheFilterWithTheirServers()
        {
            using (var server = Connect())
            {
                var filter = new IPCFilterList2(server.GetIPCFilterList('-'));
                filter.Refresh();
                Assert.True(filter.FilterExisting());
                Assert.True(filter.Contains("00:1A:2B:3C:4D:5F"));
                Assert.False(filter.Contains("00:40:8C:10:00:01"));
                Assert.Contains("Backup server", filter.GetServers("00:1A:2B:3C:4D:5F"));
                filter.Destroy();
            }
        }
    }
}
