/*
 * Stores a remote server in the Host's setup registry and builds a RemoteServerRingBuffer for it
 * without its constructor. The fields set by reflection are the manager, the server's node ID and
 * an archive level list. The test checks that setting the name alone writes it as ring buffer 0 of
 * that server and marks the Host's setup as changed.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Ellevia.SetupVM.ControlsVM.GeneralVM.RemoteServerClasses;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>A remote server's ring buffer entry; its constructor asks WPF for design mode, so it is made with what that sets up at run time.</summary>
    [Collection("Stand-in server")]
    public class RemoteServerRingBufferTests
    {
        [Fact]
        public void RenamingARingBufferWritesItAndMarksTheSetupChanged()
        {
            using (var host = new Host())
            {
                Guid remoteServer = Guid.Empty;
                // Passed as Guid.Empty by ref; the ID that comes back is the node the ring buffer
                // is tied to below.
                host.GetSetupRegistry().SetRemoteServerSettings(ref remoteServer, 1000, 1, "Branch", "branch", "sysadmin", "", false, false);
                var ringBuffer = (RemoteServerRingBuffer)FormatterServices.GetUninitializedObject(typeof(RemoteServerRingBuffer));
                Pages.Set(ringBuffer, "gCoreManager", host);
                Pages.Set(ringBuffer, "remoteServerRegNodeID", remoteServer);
                Pages.Set(ringBuffer, "rbArchiveLevelList", new ObservableCollection<RingBufferArchiveLevel>());

                // Only the setter runs: no save call follows before the registry is read.
                ringBuffer.RSRingBufferName = "Archive";

                // Reads ring buffer index 0 of that server straight from the registry, so the
                // page's own state is not what the assert checks.
                host.GetSetupRegistry().GetRSRingBufferSettings(remoteServer, 0, out string name, out _);
                Assert.Equal("Archive", name);
                Assert.True(host.SetupChanged);
            }
        }
    }
}
