/*
 * Connects a recording server on the loopback address and opens the licence data through its
 * native connection handle. The test then walks through connect, status, list refresh and
 * disconnect. After connecting, the state is demo and the list is empty with a licenced size of
 * zero. After Disconnect, refreshing the list fails.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using GSAM;
using SAM;
using SAMApi;
using Xunit;

namespace SAMApi.Tests
{
    /// <summary>
    /// The licence page's server (GSAM.TSAMData) against a recording server connection of the DBI
    /// stand-in and the licence client stand-in, whose licence server always refuses.
    /// </summary>
    public class JobTests
    {
        static ElleviaServer ConnectRecordingServer()
        {
            var Server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            // The licence data is opened through this server's handle, so the test stops here if
            // the server is not connected.
            Assert.Equal(ElleviaServerConnectResult.Connected, Server.Connect());
            return Server;
        }

        [Fact]
        public void TheLicenceServerOfTheConnectedRecordingServerShowsTheDemoStateAndAnEmptyLicenceList()
        {
            using (var Server = ConnectRecordingServer())
            using (var SAMData = new TSAMData("Local server", Server.GetNativeConnectionHandle(), TClientType.ctGCore))
            {
                Assert.True(SAMData.Connect());
                // After a successful connect, GetLastResult returns true and its message names the
                // recording server.
                Assert.True(SAMData.GetLastResult(out string Message));
                Assert.Contains("Recording server", Message);
                Assert.True(SAMData.IsConnected);
                Assert.Equal(TApplicationLicenceStatus.alsDemo, SAMData.ClientState);

                Assert.True(SAMData.RefreshLicenceList(out Message));
                Assert.Empty(SAMData.LicenceList);
                Assert.Equal(0u, SAMData.LicenceList.LicencedDBSize);


                SAMData.Disconnect();
                Assert.False(SAMData.IsConnected);
                // Refreshing needs a live connection, so once disconnected it returns false.
                Assert.False(SAMData.RefreshLicenceList(out Message));
            }
        }
    }
}
