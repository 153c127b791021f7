/*
 * Exercises the failure and boundary rules of the server wrapper: refused or cancelled
 * connections, reads of absent registry nodes and values, registry writes seen through a second
 * connection, link lookup and resource deletion, numbering of tour positions, filters and on-start
 * actions, remote channels and failover hostnames, action subscriptions, event start and stop,
 * fetches past the end of a data set, and database file operations. Tests open their connections
 * in using blocks, so registry, PLC and data objects are disposed before their server. Sharing one
 * xUnit collection keeps these tests from running in parallel, which matters because several of
 * them change state that a later connection reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Exceptions;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace ALVEZO.Tests
{
    /// <summary>The rules that the jobs rest on: refusals, missing nodes, shared state, subscriptions, packet ends.</summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        /// <summary>
        /// Three refusals: a wrong password and an unknown user both give WrongUserOrPassword,
        /// while an address with no server gives NetworkFailed.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", "sysadmin", "wrong", ElleviaServerConnectResult.WrongUserOrPassword)]
        [InlineData("127.0.0.1", "guest", "masterkey", ElleviaServerConnectResult.WrongUserOrPassword)]
        [InlineData("127.0.0.9", "sysadmin", "masterkey", ElleviaServerConnectResult.NetworkFailed)]
        public void RefusedConnectionStaysUnconnected(string address, string user, string password, ElleviaServerConnectResult expected)
        {
            using (var server = new ElleviaServer(new ElleviaServerConnectParams(address, user, password)))
            {
                // The same result must come back from Connect and later from GetConnectResult, so
                // callers can ask for the reason after the fact.
                Assert.Equal(expected, server.Connect());
                Assert.False(server.IsConnected);
                Assert.Equal(expected, server.GetConnectResult());
                // A refused server does not serve requests: GetServerInfo throws rather than
                // returning empty data.
                Assert.Throws<ElleviaDBIException>(() => server.GetServerInfo());
            }
        }

        [Fact]
        public void CancelledConnectIsNotConnected()
        {
            using (var server = new ElleviaServer(new ElleviaServerConnectParams(JobTests.Address, JobTests.User, JobTests.Password)))
            {
                // DoCancel is set only when a progress report of 1 arrives, so the connect is
                // stopped mid-way; Connect then returns Cancelled and IsConnected stays false.
                server.ConnectProgress += (s, e) => e.DoCancel = e.Progress == 1;
                Assert.Equal(ElleviaServerConnectResult.Cancelled, server.Connect());
                Assert.False(server.IsConnected);
            }
        }

        [Fact]
        public void MissingNodesAndValuesAreReported()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                // ReadNodes on an absent path throws, while FindNode on the same path after
                // ReadSetup just returns null: reading from the server is strict, looking in the
                // loaded copy is not.
                Assert.Throws<ElleviaDBIException>(() => registry.ReadNodes(new[] { new ElleviaRegistryReadRequest("System/NoSuchNode", 0) }));
                registry.ReadSetup(false);
                Assert.Null(registry.FindNode("System/NoSuchNode"));
                // A macro on an unknown tour ID returns NodeNotFound instead of throwing, and
                // still hands back an empty, non-null list.
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.GetTourPositionList(Guid.NewGuid(), out List<Guid> positions));
                Assert.Empty(positions);
                // The first module under Hardware/HardwareModules is expected to hold a Gain of
                // 1.5.
                ElleviaRegNode hardware = registry.FindNode("Hardware/HardwareModules").SubNodeByIndex(0);
                Assert.False(hardware.ValueExists("NoSuchValue"));
                Assert.Equal(1.5, hardware.ReadDouble("Gain"));
                // The exception message names the value that was missing, so a caller can tell
                // which read failed.
                var missing = Assert.Throws<ElleviaDBIException>(() => hardware.ReadInt32("NoSuchValue"));
                Assert.Contains("NoSuchValue", missing.Message);
                // Reading a value with the wrong type throws just as reading a missing one does.
                Assert.Throws<ElleviaDBIException>(() => hardware.ReadInt32("serialnumber"));
            }
        }

        [Fact]
        public void RegistryWriteIsReadBackThroughASecondConnection()
        {
            // A fresh name each run means the read-back can only pass if this run's write reached
            // the server.
            string name = "Camera " + Guid.NewGuid().ToString("N");
            using (var first = JobTests.Connect())
            using (var writer = first.CreateRegistry())
            {
                writer.ReadSetup(false);
                ElleviaRegNode lobby = writer.FindNode(new Guid("11111111-2222-4333-8444-555555555503"));
                lobby.WriteString("Name", name);
                // 1L << 40 = 1099511627776 lies outside the Int32 range, so the round trip shows
                // the value is kept as a full 64-bit integer.
                lobby.WriteInt64("Frames", 1L << 40);
                // Edits stay in the writer's loaded copy until WriteNodes sends the media channel
                // subtree; without this call the second connection would read the old name.
                writer.WriteNodes(new[] { new ElleviaRegistryWriteRequest(ElleviaRegistry.MediaChannelsPath, 0) }, false);
            }
            // A separate connection and registry rule out reading back the writer's own copy of
            // the nodes.
            using (var second = JobTests.Connect())
            using (var reader = second.CreateRegistry())
            {
                // Only the media channel subtree is read, which is enough for FindNode to locate
                // the channel by its ID.
                reader.ReadNodes(new[] { new ElleviaRegistryReadRequest(ElleviaRegistry.MediaChannelsPath, 0) });
                ElleviaRegNode lobby = reader.FindNode(new Guid("11111111-2222-4333-8444-555555555503"));
                Assert.Equal(name, lobby.ReadString("Name"));
                Assert.Equal(1L << 40, lobby.ReadInt64("Frames"));
                Assert.Equal(new Guid("11111111-2222-4333-8444-555555555503"), lobby.NodeID);
            }
        }

        [Fact]
        public void LinksFindTheirTargetAndDeletedResourcesAreGone()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // Guid.Empty passed by ref asks for a new module; its ID comes back in hardware
                // and is used by FindNode below.
                Guid hardware = Guid.Empty;
                registry.SetHardwareModuleSettings(ref hardware, "SN-9", true, "Camera 9", "IP camera", "plugin");
                ElleviaRegNode module = registry.FindNode(hardware);
                // The bytes include 0 and 255 to check that binary values survive the copy byte
                // for byte.
                module.WriteBytes("key", new byte[] { 0, 1, 255 });
                module.GetSubNode("params", true).WriteDouble("gain", 0.25);
                ElleviaRegNode copies = registry.GetNode("System/Copies", true);
                // The module is copied by exporting it as GscXML and recreating it under
                // System/Copies; the copy keeps the module's name, its values and its nested
                // params node.
                copies.CreateFromGscXML(module.AsGscXML(), true);
                ElleviaRegNode copy = copies.FindSubNode(module.Name);
                Assert.Equal(new byte[] { 0, 1, 255 }, copy.ReadBytes("key"));
                Assert.Equal("SN-9", copy.ReadString("serialnumber"));
                Assert.Equal(0.25, copy.FindSubNode("params").ReadDouble("gain"));
                // Adds a DSP channel to the module and returns its ID in moduleChannel, which the
                // media channel is then linked to.
                registry.SetHardwareDSPSettings(hardware, out Guid moduleChannel, 0, "fwtInitBoard:latest");
                var channel = new Guid("11111111-2222-4333-8444-555555555501");
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.SetMediaChannelHardwareAssignment(channel, moduleChannel));
                registry.GetMediaChannelHardwareAssignment(channel, out Guid assigned);
                Assert.Equal(moduleChannel, assigned);

                // index, holder and link form a search cursor: FindFirstNodeLink fills them with
                // the first node that links to the module channel, and FindNextNodeLink continues
                // from them.
                int index = 0;
                ElleviaRegNode holder = null;
                string link = null;
                Assert.True(registry.FindFirstNodeLink(registry.FindNode(moduleChannel), ref index, ref holder, ref link));
                Assert.Equal(channel, holder.NodeID);
                Assert.Equal("HardwareLink", link);
                // Only one node links to the module channel, so the search ends after the first
                // hit.
                Assert.False(registry.FindNextNodeLink(registry.FindNode(moduleChannel), ref index, ref holder, ref link));

                // Deleting the linked resource also drops the HardwareLink value on the media
                // channel, so reading it throws; a second delete of the same ID reports
                // NodeNotFound rather than succeeding twice.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.DeleteResource(moduleChannel));
                Assert.Null(registry.FindNode(moduleChannel));
                Assert.Throws<ElleviaDBIException>(() => registry.FindNode(channel).ReadLink("HardwareLink"));
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.DeleteResource(moduleChannel));
            }
        }

        [Fact]
        public void PlcResourcesAreNumberedInOrder()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                var tour = new Guid("33333333-4444-4555-8666-777777777701");
                // The tour with this fixed ID is expected in the loaded setup as Perimeter, tour
                // ID 1, dwell 10 and active.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetTourSettings(tour, out string name, out _, out long tourID, out int dwell, out bool active));
                Assert.Equal(("Perimeter", 1L, 10, true), (name, tourID, dwell, active));
                Guid position = Guid.Empty;
                int order = 0;
                // Guid.Empty and order 0 ask for a new position; it reads back as (0, 7) and lands
                // at index 2 of the tour's position list.
                registry.SetTourPositionSettings(tour, ref position, ref order, 7);
                registry.GetTourPositionSettings(position, out int stored, out int at);
                Assert.Equal((0, 7), (stored, at));
                registry.GetTourPositionList(tour, out List<Guid> positions);
                Assert.Equal(position, positions[2]);
                // An unknown tour ID is refused with NodeNotFound even though position and order
                // already hold values.
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.SetTourPositionSettings(Guid.NewGuid(), ref position, ref order, 1));

                Guid first = Guid.Empty, second = Guid.Empty;
                long firstID = 0, secondID = 0;
                // Each new filter takes the next number: if the first gets n, the second gets n +
                // 1.
                registry.SetFilterSettings(ref first, "A", "", ref firstID);
                registry.SetFilterSettings(ref second, "B", "", ref secondID);
                Assert.Equal(firstID + 1, secondID);
            }
        }

        [Fact]
        public void EventRecordingChannelsAndAlarmsHangOnTheirEvent()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // NewResourceGUID marks a resource to be created; SetEventSettings replaces it
                // with the new event's ID, which the next assert checks.
                Guid alarmEvent = ElleviaRegistry.NewResourceGUID;
                registry.SetEventSettings(ref alarmEvent, new ElleviaEventSettings(), "Door", "", "");
                Assert.NotEqual(ElleviaRegistry.NewResourceGUID, alarmEvent);
                // Recording channels hang on the event's DefaultTask node, created here if absent,
                // not on the event node itself.
                Guid task = registry.FindNode(alarmEvent).GetSubNode("DefaultTask", true).NodeID;
                var channel = new Guid("11111111-2222-4333-8444-555555555503");
                Guid recording = ElleviaRegistry.NewResourceGUID;
                registry.SetRecordingChannelSettings(task, ref recording, channel, ElleviaEventRecordingMode.ercmStartRecording, false, 1000, new ElleviaMediaTask { UserParam = 5 });
                registry.GetRecordingChannels(task, out List<Guid> recordings);
                Assert.Equal(new[] { recording }, recordings);
                registry.GetRecordingChannelSettings(recording, out Guid recorded, out ElleviaEventRecordingMode mode, out _, out long interval, out ElleviaMediaTask media);
                // 1000L and 5L make the tuple types match the long values read back.
                Assert.Equal((channel, ElleviaEventRecordingMode.ercmStartRecording, 1000L, 5L), (recorded, mode, interval, media.UserParam));

                Guid range = new Guid("88888888-9999-4AAA-8BBB-CCCCCCCCCC01");
                // Linking the event to a time range works only for a range that exists; a random
                // GUID gives NodeNotFound.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.SetEventActiveInTimeRange(alarmEvent, range, true));
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.SetEventActiveInTimeRange(alarmEvent, Guid.NewGuid(), true));
                Guid start = ElleviaRegistry.NewResourceGUID, onStart = ElleviaRegistry.NewResourceGUID, onStart2 = ElleviaRegistry.NewResourceGUID;
                // Both counters start at -1 and receive the number each on-start action is given:
                // 1 for the first call and 2 for the next, so numbering starts at one and follows
                // the order of calls.
                int first = -1, second = -1;
                registry.SetEventStartByActionSettings(alarmEvent, ref start, "InputContact(Contact=1)");
                registry.SetEventOnStartActionSettings(alarmEvent, ref onStart, ref first, "CustomAction(Int=1)");
                registry.SetEventOnStartActionSettings(alarmEvent, ref onStart2, ref second, "CustomAction(Int=2)");
                Assert.Equal((1, 2), (first, second));

                Guid alarm = ElleviaRegistry.NewResourceGUID;
                registry.SetAlarmSettings(ref alarm, true, alarmEvent, "Door alarm", false, "Scene", 3, "Check the door");
                Guid position = ElleviaRegistry.NewResourceGUID;
                int sequence = -1;
                // The alarm shows the recording channel; position receives the new entry's ID,
                // which GetAlarmMediaChannels later lists.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.SetAlarmMediaChannelSettings(alarm, ref position, recording, ref sequence, true, false, (ElleviaAlarmPlayMode)0));
                registry.GetAlarmSettings(alarm, out bool active, out Guid owner, out string name, out _, out _, out int priority, out _);
                Assert.Equal((true, alarmEvent, "Door alarm", 3), (active, owner, name, priority));
                var shown = new List<Guid>();
                // shown is passed by ref and afterwards holds the single entry added above.
                registry.GetAlarmMediaChannels(alarm, ref shown);
                Assert.Equal(new[] { position }, shown);
            }
        }

        [Fact]
        public void RemoteServerChannelsMapToLocalOnesAndRingBuffersKeepTheirLevels()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // Ring buffer 0 read with 1u as last argument yields exactly one classic level,
                // 1440 minutes deep.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetRingBufferClassicSettings(0u, out List<ElleviaArchiveLevelClassic> levels, 1u));
                Assert.Equal(1440L, levels.Single().DepthInMinutes);

                Guid remote = ElleviaRegistry.NewResourceGUID;
                // Creates a remote server entry; remote receives its new ID.
                registry.SetRemoteServerSettings(ref remote, 1000, 7, "Branch", "127.0.0.1", "sysadmin", "masterkey", true, false);
                Guid rsChannel = Guid.Empty;
                var local = new Guid("11111111-2222-4333-8444-555555555502");
                // Maps remote channel 12 to a local channel; the read-back shows the local name
                // Parking and local global number 2, which come from the local channel, not from
                // these arguments.
                registry.SetRSMediaChannelSettings(remote, ref rsChannel, "Gate", 12, 4, local, ElleviaRegistry.NotAssignedGUID);
                registry.GetRSMediaChannelList(remote, out List<Guid> channels);
                Assert.Equal(new[] { rsChannel }, channels);
                registry.GetRSMediaChannelSettings(rsChannel, out string nameRemote, out string nameLocal, out long idRemote, out _, out _, out long globalLocal);
                Assert.Equal(("Gate", "Parking", 12L, 2L), (nameRemote, nameLocal, idRemote, globalLocal));

                // Two levels are written and read back in the same order, 60 then 120 minutes.
                registry.SetRSRingBufferClassicSettings(remote, 0u, new List<ElleviaArchiveLevelClassic> { new ElleviaArchiveLevelClassic(60, 1, false), new ElleviaArchiveLevelClassic(120, 0, true) });
                registry.GetRSRingBufferClassicSettings(remote, 0u, out List<ElleviaArchiveLevelClassic> remoteLevels, 5, 0);
                Assert.Equal(new[] { 60L, 120L }, remoteLevels.Select(l => l.DepthInMinutes));
                // No ring buffer 3 exists on the remote server, so the macro gives NodeNotFound.
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.GetRSRingBufferSettings(remote, 3u, out _, out _));
            }
        }

        [Fact]
        public void FailoverHostnamesCountFromOneAndFindTheirAnalyticHost()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // The loaded setup must hold exactly one failover host; Single throws otherwise.
                registry.GetGTectFailoverHosts(out List<Guid> hosts);
                Guid host = hosts.Single();
                registry.AddGTectFailoverHostname(host, "backup-1");
                registry.AddGTectFailoverHostname(host, "localhost");
                registry.GetGTectFailoverHostnameCount(host, out long count);
                // Hostnames are counted from 1: after two adds the count is 2 and index 0 gives
                // NodeNotFound.
                Assert.Equal(2, count);
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.GetGTectFailoverHostname(host, 0, out _));
                registry.GetGTectFailoverHostname(host, 2, out string second);
                Assert.Equal("localhost", second);
                // Hostname 2 (localhost) maps to an analytic host, while hostname 1 (backup-1) has
                // none and gives NodeNotFound.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetGTectFailoverHost(host, 2, out Guid analytic));
                Assert.Equal(new Guid("99999999-AAAA-4BBB-8CCC-DDDDDDDDDD01"), analytic);
                Assert.Equal(ElleviaRegistryMacroResult.NodeNotFound, registry.GetGTectFailoverHost(host, 1, out _));
                // Removing backup-1 moves localhost down to index 1.
                registry.RemoveGTectFailoverHostname(host, "backup-1");
                registry.GetGTectFailoverHostname(host, 1, out string first);
                Assert.Equal("localhost", first);
            }
        }

        [Fact]
        public void UnsubscribedOrClosedCallbackNoLongerFires()
        {
            using (var sender = JobTests.Connect())
            using (var listener = JobTests.Connect())
            using (var sendingPlc = sender.CreatePLC())
            using (var plc = listener.CreatePLC())
            {
                // The asserts right after each SendAction rely on the listener's callback having
                // already run by the time SendAction returns.
                int actions = 0;
                // Every notification is disposed in the handler, whatever its type.
                plc.PLCCallback += (s, e) => { if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.Action) actions++; e.PlcNotification.Dispose(); };
                // The callback has to be open and actions subscribed before anything is delivered.
                plc.OpenPushCallback();
                plc.SubscribeActionsAll();
                sendingPlc.SendAction(new ElleviaAction("CustomAction"));
                Assert.Equal(1, actions);

                // After UnsubscribeAll the callback stays open but actions no longer arrive, so
                // the count stays 1.
                plc.UnsubscribeAll(true, false);
                sendingPlc.SendAction(new ElleviaAction("CustomAction"));
                Assert.Equal(1, actions);

                // Subscribing again while closing the callback also stops delivery: both a
                // subscription and an open callback are needed.
                plc.SubscribeActionsAll();
                plc.CloseCallback();
                sendingPlc.SendAction(new ElleviaAction("CustomAction"));
                Assert.Equal(1, actions);
            }
        }

        [Fact]
        public void UnknownTourEventAndNotAnActionAreRefused()
        {
            using (var server = JobTests.Connect())
            using (var plc = server.CreatePLC())
            {
                // StartTour and NextTourPosition with IDs the server does not know throw.
                Assert.Throws<ElleviaDBIException>(() => plc.StartTour(1, 99));
                Assert.Throws<ElleviaDBIException>(() => plc.NextTourPosition(42));
                // Bytes that are not an encoded action are refused.
                Assert.Throws<ElleviaDBIException>(() => plc.SendAction(new byte[] { 1, 2, 3 }));
                // Event type 99 is refused, while 100 is started below.
                Assert.Throws<ElleviaDBIException>(() => plc.StartEvent(99, null, new ElleviaPlcEventCommandResult()));
                var started = new ElleviaPlcEventCommandResult();
                plc.StartEvent(100, null, started);
                var stopped = new ElleviaPlcEventCommandResult();
                // Stopping by type ID stops the instance started above and reports its event ID;
                // with no instance left, a second stop throws.
                plc.StopEventByTypeID(100, null, stopped);
                Assert.Equal(started.EventID, stopped.EventID);
                Assert.Throws<ElleviaDBIException>(() => plc.StopEventByTypeID(100, null, stopped));
            }
        }

        [Fact]
        public void FetchPastTheEndDeliversNoRows()
        {
            using (var server = JobTests.Connect())
            using (var dataSet = server.CreateDataSet())
            using (var packet = server.CreateDataPacket())
            {
                // The window opens a second before now, so the picture sent next falls inside the
                // query.
                DateTimeOffset before = DateTimeOffset.UtcNow.AddSeconds(-1);
                long sample = server.SendDirectImageFeedPicture(new byte[] { 9, 0, 8 }, 1).PictureID;
                // The slashes are escaped so they stay literal whatever the culture's date
                // separator; milliseconds follow a comma.
                dataSet.SetSQLStatement(string.Format("select SampleID, ChannelID, Time, MediaClass, Sampledata from samples with Samples.ChannelID = 1 and UTC(Samples.Time) >= \"{0:yyyy\\/MM\\/dd HH:mm:ss,fff}\"", before.UtcDateTime));
                dataSet.Open();
                // Before any Fetch, Accept with timeout 0 returns false.
                Assert.False(packet.Accept(out _, 0));
                packet.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchFirst);
                // The first fetch delivers the matching rows and sets Eof; the last row,
                // RecordCount - 1, holds the picture just sent.
                Assert.True(packet.Accept(out ElleviaDataPacketState all, -1));
                Assert.True(all.Eof);
                // The packet addresses values by row and field index, so the index is taken from
                // the data set's field.
                Assert.True(packet.AsMediaData(out ElleviaMediaDesc media, all.RecordCount - 1, dataSet.FieldByName("Samples.Sampledata").FieldIndex));
                Assert.Equal(new byte[] { 9, 0, 8 }, media.Data);
                Assert.Equal((sample, 1L), (media.MediaHdr.MediaID, media.MediaHdr.ChannelID));

                // Fetching next after Eof still yields a packet, but with zero rows, and reading
                // from it returns false instead of throwing.
                packet.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchNext);
                Assert.True(packet.Accept(out ElleviaDataPacketState past, -1));
                Assert.Equal(0, past.RecordCount);
                Assert.False(packet.AsInt64(out _, 0, 0));
                Assert.Throws<ElleviaDBIException>(() => dataSet.FieldByName("NoSuchField"));
            }
        }

        [Fact]
        public void DatabaseFileOperationsFollowTheDatabaseState()
        {
            using (var server = JobTests.Connect())
            {
                // Erasing the file is refused while the database is open.
                server.DbeFileOperation(out ElleviaDbeFileOperationResult result, ElleviaDbeFileOperation.dfoEraseFile, "/data/ellevia");
                Assert.Equal(ElleviaDbeFileOperationResultCode.dforDatabaseAlreadyOpen, result.ResultCode);
                // File operations need the database stopped; the later start returns it to running
                // for the tests that follow.
                server.DbeFileOperation(out result, ElleviaDbeFileOperation.dfoStopDatabase);
                Assert.Equal(ElleviaDbeDatabaseState.DbeStateDown, result.DatabaseState);
                server.DbeFileOperation(out result, ElleviaDbeFileOperation.dfoCreateFile, "/elsewhere", 1L << 30);
                // A path outside the database location is refused with dforInvalidFilePath.
                Assert.Equal(ElleviaDbeFileOperationResultCode.dforInvalidFilePath, result.ResultCode);
                server.DbeFileOperation(out result, ElleviaDbeFileOperation.dfoStartDatabase);
                Assert.Equal(ElleviaDbeDatabaseState.DbeStateRunning, result.DatabaseState);
                // Starting a running database reports dforDatabaseAlreadyOpen, the same code as
                // erasing an open one.
                server.DbeFileOperation(out result, ElleviaDbeFileOperation.dfoStartDatabase);
                Assert.Equal(ElleviaDbeFileOperationResultCode.dforDatabaseAlreadyOpen, result.ResultCode);
            }
        }
    }
}
