/*
 * Runs the picture export service end to end against a recording server on loopback. Each fact
 * pushes camera pictures into the server, connects the export service or one of its parts,
 * triggers an export by action, event or watcher, and then inspects the files, blobs or actions
 * that result. Each test instance gets its own temporary destination folder, created in the
 * constructor and deleted with its contents in Dispose, and Setup aims the service's single
 * destination at it. WaitForFiles polls that folder because exports finish on their own time. The
 * Collection attribute keeps these facts from running in parallel with other tests in that
 * collection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace ImexNET.Tests
{
    /// <summary>One test per job of part 005, through the service as its start joins it, against the stand-ins.</summary>
    [Collection("Stand-in server")]
    public class JobTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in N form makes each test instance's folder unique, so files from one fact
        /// never show up in another fact's count.
        /// </summary>
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "imex-" + Guid.NewGuid().ToString("N"));

        static JobTests()
        {
            // The static constructor runs once for the class, so debug and trace output reach the
            // console without being subscribed again for every test.
            IMEXDebug.OnImexDebugOutput += (m, l, c, b) => Console.WriteLine(c + ": " + m);
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
        }

        public JobTests()
        {
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// Deletes the folder recursively, including any subfolders an export or the blob emulator
        /// created.
        /// </summary>
        public void Dispose() => Directory.Delete(Folder, true);

        internal Imex_SetupData Setup() => Setup(Folder);

        /// <summary>
        /// Static so it can aim a setup at any folder; the destination gets a trailing slash and
        /// empty user and password, and every call returns a new setup object.
        /// </summary>
        internal static Imex_SetupData Setup(string folder)
        {
            var setup = new Imex_SetupData();
            setup.ConnectionSettings = new Imex_ConnectionParam("Local", "127.0.0.1", "sysadmin", "masterkey", "", TConnectionType.GCore);
            setup.DestinationSettingsList.Add(new ImexService_DestinationSettings(folder + "/", "", ""));
            return setup;
        }

        /// <summary>
        /// Fails the calling test at once if the server refuses the connection; the caller disposes
        /// the returned server.
        /// </summary>
        internal static ElleviaServer Client()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        /// <summary>A 24-bit bitmap of one colour, as a camera's picture.</summary>
        internal static byte[] Picture(Color color)
        {
            // One colour fills every pixel, so a single pixel check tells whether the export kept,
            // masked or overwrote it.
            using (var bmp = new Bitmap(64, 48))
            using (var g = Graphics.FromImage(bmp))
            using (var stream = new MemoryStream())
            {
                g.Clear(color);
                bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Polls up to 100 times, 100 ms apart, searching subfolders too. Once count files are
        /// present it waits 200 ms more and returns the list taken before that wait; on timeout it
        /// returns whatever is there, so the caller's assertion reports the actual number.
        /// </summary>
        internal static string[] WaitForFiles(string folder, int count = 1)
        {
            for (int i = 0; i < 100; i++)
            {
                string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
                if (files.Length >= count) { Thread.Sleep(200); return files; }
                Thread.Sleep(100);
            }
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
        }

        [Fact]
        public void ExportActionWritesThePicture()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var service = new ImexService(Setup()))
            {
                // The picture is recorded before the service connects, so the export of channel 1
                // finds it in the database.
                client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                Thread.Sleep(20);
                Assert.True(service.ConnectToServer(""));
                plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(1, 1, "Entrance")));
                string file = WaitForFiles(Folder).Single();
                Assert.Matches(@"IMEX_\d{6}\.BMP$", file);
                using (var bmp = new Bitmap(file))
                {
                    Assert.Equal(new Size(64, 48), bmp.Size);
                    // Row 40 lies below the top band checked next, so it must still hold the
                    // picture's red.
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(32, 40).ToArgb());
                    // The date is written over the top of the picture.
                    Assert.Contains(Enumerable.Range(0, 64 * 12), i => bmp.GetPixel(i % 64, i / 64).ToArgb() != Color.Red.ToArgb());
                }
            }
        }

        [Fact]
        public void ServerConnectionWithoutTextSettingsExportsThePicture()
        {
            using (var client = Client())
            using (var connection = new Imex_ServerConnection(Setup().ConnectionSettings))
            {
                client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                Thread.Sleep(20);
                // Its database interface starts with the default font and colour.
                Assert.True(connection.ConnectToServer(""));
                // Calls the connection's export directly, without the service, for channel 1 only,
                // with a fresh setup naming the same folder.
                connection.GetNewPicture(new PictureExportParameter(Setup()) { PicTime = DateTimeOffset.MaxValue }, new long[] { 1 });
                using (var bmp = new Bitmap(WaitForFiles(Folder).Single()))
                    Assert.Contains(Enumerable.Range(0, 64 * 12), i => bmp.GetPixel(i % 64, i / 64).ToArgb() != Color.Red.ToArgb());
            }
        }

        [Fact]
        public void ExportedPictureHasTheChannelsPrivacyAreaMasked()
        {
            var entrance = new Guid("11111111-2222-4333-8444-555555555501");
            // The registry paths written after each change, both when masking is set up and again
            // when it is undone.
            string[] written = { "System/MediaChannels", "System/UserAccounts" };
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var registry = client.CreateRegistry())
            {
                registry.ReadSetup(false);
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetUserAccount("sysadmin", out Guid user));
                // true lets GetSubNode create IASSettings if the channel's node lacks it; the node
                // is kept for the cleanup in finally.
                ElleviaRegNode ias = registry.FindNode(entrance).GetSubNode("IASSettings", true);
                try
                {
                    // A static area over the left half, blacked out, for a user whose recorded pictures are privacy-blocked.
                    ElleviaRegNode privacy = ias.GetSubNode("PrivacyMasking", true);
                    privacy.WriteInt32("StaticMaskingMode", 0);
                    ElleviaRegNode area = privacy.CreateSubNodeAutoName();
                    area.WriteInt32("Type", 1);
                    // Corner pairs (0,0), (0.5,0), (0.5,1), (0,1) in fractions of the picture; on
                    // the 64-pixel width the area spans about x 0 to 32, so pixel 10 should be
                    // black and pixel 54 red below.
                    area.WriteString("Points", "0 0 0.5 0 0.5 1 0 1");
                    registry.SetBlockedMediaChannelSettings(user, entrance, false, false, false, false, false, true);
                    registry.WriteNodes(written.Select(n => new ElleviaRegistryWriteRequest(n, 0)), false);
                    using (var service = new ImexService(Setup()))
                    {
                        client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                        Thread.Sleep(20);
                        Assert.True(service.ConnectToServer(""));
                        plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(1, 1, "Entrance")));
                        // Masked pictures are decoded up to the first one recorded at the asked time: the camera goes on.
                        for (int i = 0; i < 50 && Directory.GetFiles(Folder).Length == 0; i++, Thread.Sleep(200))
                            client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                        using (var bmp = new Bitmap(WaitForFiles(Folder).Single()))
                        {
                            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(10, 40).ToArgb());
                            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(54, 40).ToArgb());
                        }
                    }
                }
                finally
                {
                    // Runs even when an assertion fails, removing the mask, lifting the block and
                    // writing both paths again so later facts see an unmasked channel.
                    ias.DeleteSubNode("PrivacyMasking");
                    registry.SetBlockedMediaChannelSettings(user, entrance, false, false, false, false, false, false);
                    registry.WriteNodes(written.Select(n => new ElleviaRegistryWriteRequest(n, 0)), false);
                }
            }
        }

        [Fact]
        public void ExportToNetworkDestinationWithAcceptedAccount()
        {
            // Sets the process-wide account list used for the share logon; it stays set for later
            // facts in the same process.
            Environment.SetEnvironmentVariable("MPR_ACCOUNTS", "operator:secret");
            // Under Mono a network path \\server\share\... is the folder /server/share/... on this machine: here the test's folder.
            string share = @"\\" + Folder.TrimStart('/').Replace('/', '\\') + @"\";
            Imex_SetupData setup = Setup();
            setup.DestinationSettingsList.Clear();
            // Replaces the local destination with the share and the account that MPR_ACCOUNTS
            // lists.
            setup.DestinationSettingsList.Add(new ImexService_DestinationSettings(share, "operator", "secret"));
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var connection = new NetworkConnection())
            using (var service = new ImexService(setup))
            {
                // The test logs on to the share itself, with the destination's account.
                connection.ConnectToDestinationDirectory((DestinationDirectoryPathAndCredentials)setup.DestinationSettings().OutputDirectory);
                client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                Thread.Sleep(20);
                Assert.True(service.ConnectToServer(""));
                plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(1, 1, "Entrance")));
                // The file is looked for in Folder itself, the local side of the share.
                Assert.Matches(@"IMEX_\d{6}\.BMP$", WaitForFiles(Folder).Single());
            }
        }

        [Fact]
        public void EventImageActionExportsTheEventsPictures()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup();
                // Placeholders for the event name and channel number give the names checked below,
                // such as Video alarm_1.BMP.
                setup.ServiceSettings.FilePathTemplate = "%EventName_%MediaChannel";
                using (var service = new ImexService(setup))
                {
                    Assert.True(service.ConnectToServer(""));
                    var started = new ElleviaPlcEventCommandResult();
                    // StartEvent fills started with the new event's ID, which the export action
                    // then names along with type 100.
                    plc.StartEvent(100, null, started);
                    Thread.Sleep(20);
                    // One picture each on channels 1 and 2, recorded after the start; the test
                    // expects exactly one file per channel.
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 1);
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 2);
                    plc.SendAction(new ImexExportEventImage(started.EventID, new TPlcEventTypeID(100, "Video alarm")));
                    string[] files = WaitForFiles(Folder, 2);
                    // File names are sorted so the order in which the two exports finish does not
                    // matter.
                    Assert.Equal(new[] { "Video alarm_1.BMP", "Video alarm_2.BMP" }, files.Select(Path.GetFileName).OrderBy(f => f));
                }
            }
        }

        [Fact]
        public void LiveStreamActionExportsTheCurrentPicture()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var service = new ImexService(Setup()))
            {
                // Only channel 2 receives a blue picture, so a blue pixel in the result shows the
                // export came from that channel's stream.
                client.SendDirectImageFeedPicture(Picture(Color.Blue), 2);
                Thread.Sleep(20);
                Assert.True(service.ConnectToServer(""));
                plc.SendAction(new ImexExportImageFromLiveStream(new TPlcMediaChannelID(2, 2, "Parking")));
                string file = WaitForFiles(Folder).Single();
                using (var bmp = new Bitmap(file))
                    Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(32, 40).ToArgb());
            }
        }

        [Fact]
        public void SiblingServerKindExportsOnItsAction()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup();
                // Same address and account but the other connection type; the service must report
                // that type once connected.
                setup.ConnectionSettings = new Imex_ConnectionParam("Local", "127.0.0.1", "sysadmin", "masterkey", "", TConnectionType.GeViScope);
                using (var service = new ImexService(setup))
                {
                    client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                    Thread.Sleep(20);
                    Assert.True(service.ConnectToServer(""));
                    Assert.Equal(TConnectionType.GeViScope, service.ConnectionType);
                    plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(1, 1, "Entrance")));
                    Assert.Single(WaitForFiles(Folder));
                    // Its own actions reach the recording server's clients in their text form.
                    var received = new System.Collections.Concurrent.BlockingCollection<string>();
                    // Each notification's raw action bytes are turned back into an action, and its
                    // plain-text form is queued for the check below.
                    plc.PLCCallback += (s, e) => received.Add(ALVEZO.Ellevia.Actions.ElleviaAction.Create(e.PlcNotification.GetAction()).PlainText);
                    plc.OpenPushCallback();
                    plc.SubscribeActionsAll();
                    Assert.True(service.SendAction(new ImexCapacityWarning()));
                    // Waits at most 5 seconds for an action; its text must begin with the action's
                    // name.
                    Assert.True(received.TryTake(out string text, 5000));
                    Assert.StartsWith("ImexCapacityWarning", text);
                }
            }
        }

        [Fact]
        public void ChangeOfServerKindConnectsAnewAndExports()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var service = new ImexService(Setup()))
            {
                Assert.True(service.ConnectToServer(""));
                Imex_SetupData sibling = Setup();
                sibling.ConnectionSettings = new Imex_ConnectionParam("Local", "127.0.0.1", "sysadmin", "masterkey", "", TConnectionType.GeViScope);
                // The service's start connects anew when the new setup's Init reports a change.
                Assert.True(service.Init(sibling));
                // The test itself then reconnects, and the new connection must use the setup's
                // other type before an export is triggered.
                service.DisconnectFromServer(false);
                Assert.True(service.ConnectToServer(""));
                Assert.Equal(TConnectionType.GeViScope, service.ConnectionType);
                client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                Thread.Sleep(20);
                plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(1, 1, "Entrance")));
                Assert.Single(WaitForFiles(Folder));
            }
        }

        [Fact]
        public void CapacityWatcherDeletesOldFilesAndSendsItsAction()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var service = new ImexService(Setup()))
            {
                var codes = new System.Collections.Concurrent.ConcurrentQueue<int>();
                // Bytes 4 to 7 of each encoded action hold its int32 code, which is queued for the
                // final check.
                plc.PLCCallback += (s, e) => codes.Enqueue(BitConverter.ToInt32(e.PlcNotification.GetAction(), 4));
                plc.OpenPushCallback();
                plc.SubscribeActionsAll();
                Assert.True(service.ConnectToServer(""));
                string old = Path.Combine(Folder, "old.BMP"), young = Path.Combine(Folder, "young.BMP");
                File.WriteAllBytes(old, Picture(Color.Blue));
                File.WriteAllBytes(young, Picture(Color.Blue));
                // Both creation and write time are set three days back, past the one-day age
                // limit, while young keeps the current time.
                File.SetCreationTimeUtc(old, DateTime.UtcNow.AddDays(-3));
                File.SetLastWriteTimeUtc(old, DateTime.UtcNow.AddDays(-3));
                var settings = new ImexService_DestinationSettings(Folder + "/", "", "")
                {
                    CapacityAutoDelete = CapacityAutoDeleteSettings.Activ | CapacityAutoDeleteSettings.FilesOlderThan,
                    FileAgeLimit = TimeSpan.FromDays(1),
                    DirectoryCheckIntervalSec = 1
                };
                // The watcher checks every second and sends its actions through the service; it is
                // disposed before the asserts.
                using (new DirectoryWatcher.DirectoryWatcher(settings, service.SendAction))
                {
                    // Waits up to 5 seconds for old to vanish, then 300 ms more for the watcher's
                    // action to arrive.
                    for (int i = 0; i < 50 && File.Exists(old); i++) Thread.Sleep(100);
                    Thread.Sleep(300);
                }
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(young));
                Assert.Contains((int)ActionCode.Code.ImexCapacityFileAutoDeleted, codes);
            }
        }

        [Fact]
        public void SetupChannelTakesAndGivesTheSetupTestsCredentialsAndEndsUnansweredRequests()
        {
            Environment.SetEnvironmentVariable("MPR_ACCOUNTS", "operator:secret");
            // First a service whose handling of the request threw: it takes the request and never
            // answers, and the request ends as a connection error. (The service further down keeps
            // the port after the test.)
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 13030);
            silent.Start();
            using (var client = new NetworkConnection())
            {
                Assert.True(client.ConnectToServerConfigPort());
                var error = new ManualResetEvent(false);
                client.OnSetupConnectionError += (sender, e) => error.Set();
                Imex_SetupData setup = Setup();
                // The request runs on a background thread with exceptions swallowed, so the test
                // can bound it with Join and then inspect setup, which the call leaves null.
                var asked = new Thread(() => { try { client.GetSetupFromService(out setup); } catch (Exception) { } }) { IsBackground = true };
                asked.Start();
                // Allows up to 40 seconds for the unanswered request to end.
                Assert.True(asked.Join(40000));
                Assert.Null(setup);
                // WaitOne(0) only checks that the error event has already been raised, without
                // waiting.
                Assert.True(error.WaitOne(0));
                silent.Stop();
            }

            using (var service = new NetworkConnection())
            using (var client = new NetworkConnection())
            {
                service.StartListeningAtConfigPort();
                Assert.True(client.ConnectToServerConfigPort());

                Imex_SetupData sent = Setup();
                sent.ServiceSettings.FilePathTemplate = "Cam_%MediaChannel";
                client.SendSetupToService(sent);
                Assert.True(service.NewDataAvailable.WaitOne(5000));
                // GetReceivedSetup is handed the setup in use: here a fresh default, in the
                // password case below one holding a known password.
                Imex_SetupData received = service.GetReceivedSetup(Setup());
                Assert.Equal("Cam_%MediaChannel", received.ServiceSettings.FilePathTemplate);
                // The received path is compared after trailing backslashes are dropped, against
                // the folder with its slash.
                Assert.Equal(Folder + "/", received.DestinationSettings().OutputDirectory.Path.TrimEnd('\\'));

                // A setup that masks a password keeps the one in use.
                service.NewDataAvailable.Reset();
                // The Reset above clears the first signal, so the next wait sees only the second
                // send.
                sent.DestinationSettings().OutputDirectory.Password = "*";
                client.SendSetupToService(sent);
                Assert.True(service.NewDataAvailable.WaitOne(5000));
                Imex_SetupData inUse = Setup();
                inUse.DestinationSettings().OutputDirectory.Password = "Very secret";
                Assert.Equal("Very secret", service.GetReceivedSetup(inUse).DestinationSettings().OutputDirectory.Password);

                string share = @"\\nas\images\";
                // With MPR_ACCOUNTS holding operator:secret, the right password must yield a
                // result starting SUCCESSFUL and a wrong one a result starting ERROR.
                Assert.StartsWith("SUCCESSFUL", client.TestNetworkCredentials(new DestinationDirectoryPathAndCredentials(share, "operator", "secret"), true));
                Assert.StartsWith("ERROR", client.TestNetworkCredentials(new DestinationDirectoryPathAndCredentials(share, "operator", "wrong"), true));
                service.StopListeningAtConfigPort();
            }
        }

        [Fact]
        public void EventStartExportsItsPictures()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup();
                setup.ServiceSettings.FilePathTemplate = "Event_%MediaChannel";
                // Event type 100 exports at its start time after a delay of 1000, with names from
                // the template Event_%MediaChannel.
                setup.AddEventSettings(new ImexService_EventHandlingOptions(100)
                    { TriggerTime = ExportTrigger.StartTime, GeneralExportSettings = ExportSettings.WithDelay, ExportDelayTime = 1000 });
                using (var service = new ImexService(setup))
                {
                    Assert.True(service.ConnectToServer(""));
                    plc.StartEvent(100, null, new ElleviaPlcEventCommandResult());
                    Thread.Sleep(20);
                    // The cameras of the event's channels record after it started.
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 1);
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 2);
                    string[] files = WaitForFiles(Folder, 2);
                    Assert.Equal(new[] { "Event_1.BMP", "Event_2.BMP" }, files.Select(Path.GetFileName).OrderBy(f => f));
                }
            }
        }

        [Fact]
        public void PeriodicExportTakesTheEventTypesCountAndDistance()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup();
                // Picture time and milliseconds in the template give each picture per channel its
                // own name, so none overwrites another.
                setup.ServiceSettings.FilePathTemplate = "P%MediaChannel_%PictureTime_%Milliseconds";
                // Three pictures per channel, 500 apart, from the start of event type 100.
                setup.AddEventSettings(new ImexService_EventHandlingOptions(100)
                    { TriggerTime = ExportTrigger.StartTime, GeneralExportSettings = ExportSettings.Interval, PictureCount = 3, PictureDistance = 500 });
                using (var service = new ImexService(setup))
                {
                    Assert.True(service.ConnectToServer(""));
                    plc.StartEvent(100, null, new ElleviaPlcEventCommandResult());
                    Thread.Sleep(20);
                    // Fifteen rounds 150 ms apart keep both cameras recording for about 2.25 s
                    // after the start.
                    for (int i = 0; i < 15; i++)
                    {
                        client.SendDirectImageFeedPicture(Picture(Color.Yellow), 1);
                        client.SendDirectImageFeedPicture(Picture(Color.Yellow), 2);
                        Thread.Sleep(150);
                    }
                    string[] files = WaitForFiles(Folder, 6);
                    // Exactly three files per channel, counted by the P1_ and P2_ name prefixes.
                    Assert.Equal(3, files.Count(f => Path.GetFileName(f).StartsWith("P1_")));
                    Assert.Equal(3, files.Count(f => Path.GetFileName(f).StartsWith("P2_")));
                }
            }
        }

        [Fact]
        public void ExportToBlobStorage()
        {
            // Blob storage emulator on loopback, with its well-known development account.
            const string account = "devstoreaccount1", key = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";
            string data = Path.Combine(Folder, "blobs");
            Directory.CreateDirectory(data);
            // Starts the blob emulator on loopback port 10000, storing under the test folder so
            // Dispose removes its data.
            var start = new System.Diagnostics.ProcessStartInfo("azurite-blob", $"--blobHost 127.0.0.1 --blobPort 10000 --disableTelemetry --silent --location \"{data}\"") { UseShellExecute = false };
            using (var azurite = System.Diagnostics.Process.Start(start))
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                try
                {
                    string endpoint = "http://127.0.0.1:10000/" + account;
                    var storage = Microsoft.WindowsAzure.Storage.CloudStorageAccount.Parse($"DefaultEndpointsProtocol=http;AccountName={account};AccountKey={key};BlobEndpoint={endpoint}");
                    var container = storage.CreateCloudBlobClient().GetContainerReference("pictures");
                    // Retries container creation every 200 ms until the emulator answers; the
                    // exception filter lets the failure on the 51st attempt propagate.
                    for (int i = 0; ; i++)
                    {
                        try { container.CreateIfNotExists(); break; }
                        catch (Microsoft.WindowsAzure.Storage.StorageException) when (i < 50) { Thread.Sleep(200); }
                    }
                    Imex_SetupData setup = Setup();
                    setup.DestinationSettingsList.Clear();
                    // The only destination is the container over HTTP, with the endpoint, account
                    // and key used above.
                    setup.DestinationSettingsList.Add(new ImexService_DestinationSettings(InternetProtocol.Http, endpoint, account, key, "pictures"));
                    using (var service = new ImexService(setup))
                    {
                        client.SendDirectImageFeedPicture(Picture(Color.Red), 2);
                        Thread.Sleep(20);
                        Assert.True(service.ConnectToServer(""));
                        plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(2, 2, "Parking")));
                        Microsoft.WindowsAzure.Storage.Blob.IListBlobItem blob = null;
                        // Polls the flat blob listing up to 100 times, 100 ms apart, until a first
                        // blob appears.
                        for (int i = 0; i < 100 && blob == null; i++, Thread.Sleep(100))
                            blob = container.ListBlobs(useFlatBlobListing: true).FirstOrDefault();
                        Assert.NotNull(blob);
                        Assert.Matches(@"IMEX_\d{6}\.BMP$", blob.Uri.AbsolutePath);
                    }
                }
                finally
                {
                    // Kills the emulator even when an assertion fails, so port 10000 is free for
                    // the next run.
                    azurite.Kill();
                }
            }
        }
    }
}
