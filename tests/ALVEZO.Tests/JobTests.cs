using System;
using System.Collections.Generic;
using System.Linq;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace ALVEZO.Tests
{
    /// <summary>One test per job of part 011, through the wrapper and the stand-in server.</summary>
    [Collection("Stand-in server")]
    public class JobTests
    {
        /// <summary>
        /// Shared by Connect and by the first fact; internal, so other classes in the test assembly
        /// can reuse them.
        /// </summary>
        internal const string Address = "127.0.0.1";
        internal const string User = "sysadmin";
        internal const string Password = "masterkey";

        /// <summary>
        /// Asserts Connected right here, so a failed connection fails the calling test at this line
        /// rather than at a later call; the caller owns the returned server and must dispose it.
        /// </summary>
        internal static ElleviaServer Connect()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams(Address, User, Password));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        [Fact]
        public void ConnectReportsProgressAndDisconnects()
        {
            using (var server = new ElleviaServer(new ElleviaServerConnectParams(Address, User, Password)))
            {
                var progress = new List<int>();
                // The list is checked right after Connect returns, so the test expects exactly
                // four progress reports, 0 to 3 in order, all raised before Connect returns.
                server.ConnectProgress += (s, e) => progress.Add(e.Progress);
                Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
                Assert.True(server.IsConnected);
                Assert.Equal(ElleviaServerConnectResult.Connected, server.GetConnectResult());
                Assert.Equal(new[] { 0, 1, 2, 3 }, progress);
                // Disconnects explicitly; the using block then disposes a server that is already
                // disconnected.
                server.Disconnect();
                Assert.False(server.IsConnected);
            }
        }

        [Fact]
        public void ServerLicenceRingBufferAndVolumeInformation()
        {
            using (var server = Connect())
            {
                ElleviaServerInfo info = server.GetServerInfo();
                Assert.Equal("Recording server", info.ServerName);
                Assert.Equal(new Guid("6F1C2A10-1B2C-4D3E-8F90-A1B2C3D4E5F6"), info.ServerGUID);
                Assert.Equal(2u, info.DbeRingCount);
                Assert.Equal(0, server.GetLicenceInfo().GTectMoP);

                server.GetRingBufferStatistics(out long pageSize, out long totalPages, out long freePages, out DateTimeOffset now,
                    out List<ElleviaDbeRingBufferStatistics> rings, ElleviaDbeRingBufferStatisticsMode.rbsmBothTimes);
                Assert.Equal(65536, pageSize);
                // Every used page must belong to one of the listed rings: with 1000 total pages
                // and rings using 300 and 200, free pages must be 500.
                Assert.Equal(totalPages - rings.Sum(r => r.UsedPages), freePages);
                Assert.Contains(rings, r => r.ChannelID == 3);

                // dfoGetInfo must report exactly one volume, whose free size is its total size
                // minus the database file size.
                server.DbeFileOperation(out ElleviaDbeFileOperationResult result, out List<ElleviaServerVolumeInfo> volumes, ElleviaDbeFileOperation.dfoGetInfo);
                Assert.Equal(ElleviaDbeFileOperationResultCode.dforOk, result.ResultCode);
                Assert.Equal("/data/ellevia", volumes.Single().VolumeRoot);
                Assert.Equal(volumes[0].TotalSize - volumes[0].DatabaseFileSize, volumes[0].FreeSize);
            }
        }

        [Fact]
        public void PictureFedIntoChannelIsRecorded()
        {
            using (var server = Connect())
            {
                byte[] jpeg = { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 };
                // Feeds the buffer into channel 2 as a live picture; a positive PictureID shows
                // the picture was stored.
                SendDirectImageFeedPictureReturnValue sent = server.SendDirectImageFeedPicture(jpeg, 2, SendDirectImageFeedPictureType.diftLive);
                Assert.True(sent.PictureID > 0);
                server.GetRingBufferStatistics(out _, out _, out _, out _, out List<ElleviaDbeRingBufferStatistics> rings, ElleviaDbeRingBufferStatisticsMode.rbsmBothTimes);
                // The statistics are read straight after the feed, so the ring for channel 2 must
                // already list that picture's time as its newest.
                Assert.Equal(sent.PictureTime, rings.Single(r => r.ChannelID == 2).NewestTime);
            }
        }

        [Fact]
        public void RegistryListsNodesAndWritesSettings()
        {
            using (var server = Connect())
            using (var registry = server.CreateRegistry())
            {
                // Reads the nodes under System before the lookups below query them.
                registry.ReadNodes(new[] { new ElleviaRegistryReadRequest("System", 0) });
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetMediaChannels(out List<Guid> channels));
                Assert.Equal(3, channels.Count);
                // Relies on the order GetMediaChannels returns: the first channel is the one named
                // Entrance with global number 1.
                ElleviaRegNode entrance = registry.FindNode(channels[0]);
                Assert.Equal("Entrance", entrance.ReadString("Name"));
                Assert.Equal(1, entrance.ReadInt32("GlobalNumber"));
                Assert.True(entrance.ReadBool("Active"));
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetTourPositionList(new Guid("33333333-4444-4555-8666-777777777701"), out List<Guid> positions));
                Assert.Equal(2, positions.Count);

                // Starts as Guid.Empty and is passed by ref; SetEventSettings writes the new
                // event's GUID into it, which must then show up in GetEvents and resolve through
                // FindNode.
                Guid added = Guid.Empty;
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.SetEventSettings(ref added, new ElleviaEventSettings(), "Door forced", "", ""));
                registry.GetEvents(out List<Guid> events);
                Assert.Contains(added, events);
                Assert.Equal("Door forced", registry.FindNode(added).ReadString("Name"));
            }
        }

        [Fact]
        public void PlcDeliversSentActionsAndStartedEvents()
        {
            using (var server = Connect())
            using (var plc = server.CreatePLC())
            {
                // Notifications are checked right after each SendAction, so the callback must have
                // been raised before SendAction returns; the push callback is opened before
                // subscribing.
                var received = new List<ElleviaPlcNotification>();
                plc.PLCCallback += (s, e) => received.Add(e.PlcNotification);
                plc.OpenPushCallback();
                plc.SubscribeActionsAll();
                plc.SubscribeEventsAll();

                var alarm = new ElleviaAction("SensorVideoAlarm");
                plc.SendAction(alarm);
                // The action notification carries back the exact bytes sent, and parsing them with
                // ElleviaAction.Create gives the same name.
                ElleviaPlcNotification action = received.First(n => n.GetNotificationType() == ElleviaPlcNotificationType.Action);
                Assert.Equal(alarm.BinaryBuffer, action.GetAction());
                Assert.Equal("SensorVideoAlarm", ElleviaAction.Create(action.GetAction()).ActionName);
                // Single requires exactly one event notification after the alarm action, the
                // Started notice for "Video alarm".
                ElleviaPlcEventData started = received.Single(n => n.GetNotificationType() == ElleviaPlcNotificationType.Event).GetEventData();
                Assert.Equal(ElleviaPlcEventNotificationType.PlcEventNotification_Started, started.EventNotificationType);
                Assert.Equal("Video alarm", started.EventHeader.EventName);

                // Finishing the alarm must stop that same event: the last event notification is
                // Stopped and carries the EventID of the Started one.
                plc.SendAction(new ElleviaAction("SensorAlarmFinished"));
                ElleviaPlcEventData stopped = received.Last(n => n.GetNotificationType() == ElleviaPlcNotificationType.Event).GetEventData();
                Assert.Equal(ElleviaPlcEventNotificationType.PlcEventNotification_Stopped, stopped.EventNotificationType);
                Assert.Equal(started.EventHeader.EventID, stopped.EventHeader.EventID);
                // Each collected notification is disposable and is disposed here by the test that
                // collected it.
                received.ForEach(n => n.Dispose());
            }
        }

        [Fact]
        public void PlcToursCyclesTimersAndBlockingFiltersNotify()
        {
            using (var server = Connect())
            using (var plc = server.CreatePLC())
            {
                var received = new List<ElleviaPlcNotification>();
                plc.PLCCallback += (s, e) => received.Add(e.PlcNotification);
                plc.OpenPushCallback();
                plc.SubscribeToursAll();
                plc.SubscribeCyclesAll();
                plc.SubscribeTimersAll();
                plc.SubscribeBlockingFiltersAll();

                // Trace of positions for tour 5: start gives 1, next gives 2, previous gives 1,
                // previous again wraps to the last position, 3, and stop reports 3 with Running
                // false, hence 1, 2, 1, 3, 3.
                plc.StartTour(5, "Perimeter");
                plc.NextTourPosition(5);
                plc.PrevTourPosition(5);
                plc.PrevTourPosition(5);
                plc.StopTour(5);
                // Only tour calls have run since the subscriptions, so every collected
                // notification is read as tour data.
                var tours = received.Select(n => n.GetTourData()).ToList();
                Assert.Equal(new[] { 1, 2, 1, 3, 3 }, tours.Select(t => t.Position));
                Assert.Equal(ElleviaPlcTourNotificationType.PlcTourNotification_Stopped, tours.Last().TourNotificationType);
                Assert.False(tours.Last().Running);

                // Cleared so the indices below count from the StartCycle notification.
                received.Clear();
                plc.StartCycle(1, 1);
                plc.NextCycleChannel(1);
                plc.StartTimer(1);
                plc.SetBlockingFilter("Maintenance", true);
                // Indexing assumes one notification per call in call order: [0] from StartCycle,
                // [1] from NextCycleChannel, now on global number 2, [2] from StartTimer, [3] from
                // the blocking filter.
                Assert.Equal(2, received[1].GetCycleData().GlobalNo);
                Assert.True(received[2].GetTimerData().Running);
                ElleviaPlcBlockingFilterData filter = received[3].GetBlockingFilterData();
                Assert.True(filter.Active);
                Assert.Equal(new Guid("5A6B7C8D-9E0F-4A1B-8C2D-3E4F5A6B7C8D"), (Guid)filter.FilterID);
                // Stops the cycle and timer started above; nothing is asserted on these calls.
                plc.StopCycle(1);
                plc.StopTimer(1);
            }
        }

        [Fact]
        public void LiveStreamHandsOutPicturesAndNotifications()
        {
            using (var server = Connect())
            using (var stream = server.CreateLiveStream())
            {
                byte[] jpeg = { 0xFF, 0xD8, 7, 0xFF, 0xD9 };
                // Fed before the stream opens, so it is the picture PeekPicture hands out below.
                server.SendDirectImageFeedPicture(jpeg, 1);
                var descriptor = new ElleviaLiveStreamDescriptor(ElleviaMediaEmulationLevel.elNone, ElleviaMediaMask.mmVideo, 0, 1);
                // The descriptor is passed by ref and may come back changed; the notify handle and
                // mode are not used.
                stream.Open(ref descriptor, ElleviaLiveStreamConnectionType.ctTCPUnicast, out IntPtr notify, out ElleviaMediaTaskMode mode);
                var data = new ElleviaLiveStreamData();
                // Right after Open, nothing is queued, so GetData returns false.
                Assert.False(stream.GetData(ref data));

                // PeekPicture queues the picture fed above: the data returned next holds those
                // exact bytes for channel 1 with a video header, and DoneData then hands the data
                // back.
                stream.PeekPicture();
                Assert.True(stream.GetData(ref data));
                Assert.Equal(jpeg, data.MediaDesc.Data);
                Assert.Equal(1, data.MediaChannelID);
                Assert.True(data.MediaDesc.SubHdr.IsVideoHdr);
                stream.DoneData(data, true, ElleviaLiveStreamStatisticsMode.lsmAuto, 40);

                // Start queues the lsnStreamTaskEnabled notice first; the two pictures after it
                // arrive without further feeding, with a growing BlockCounter and a system time
                // that never goes back.
                stream.Start();
                Assert.True(stream.GetData(ref data));
                Assert.Equal(ElleviaLiveStreamNotificationKind.lsnStreamTaskEnabled, data.Notification.Notification);
                var first = new ElleviaLiveStreamData();
                var second = new ElleviaLiveStreamData();
                Assert.True(stream.GetData(ref first));
                Assert.True(stream.GetData(ref second));
                Assert.True(second.BlockCounter > first.BlockCounter);
                Assert.True(second.MediaDesc.MediaHdr.SystemTime >= first.MediaDesc.MediaHdr.SystemTime);
                // Stop queues lsnStreamTaskDisabled, after which the queue is empty again.
                stream.Stop();
                Assert.True(stream.GetData(ref data));
                Assert.Equal(ElleviaLiveStreamNotificationKind.lsnStreamTaskDisabled, data.Notification.Notification);
                Assert.False(stream.GetData(ref data));
            }
        }

        [Fact]
        public void DataSetAnswersSqlOverRecordedEvents()
        {
            using (var server = Connect())
            using (var plc = server.CreatePLC())
            {
                // Starts a "Video alarm" event so the Events table has a row of type 100; ordering
                // by EventID descending puts the newest event first.
                plc.SendAction(new ElleviaAction("SensorVideoAlarm"));
                using (var dataSet = server.CreateDataSet())
                using (var packet = server.CreateDataPacket())
                {
                    dataSet.SetSQLStatement("select * from Events where Events.EventTypeID = 100 order by EventID desc");
                    dataSet.Open();
                    // FieldByName accepts both the table-qualified name and the bare name; each
                    // FieldIndex is then used as the column number in the packet reads.
                    ElleviaSQLFieldDef channels = dataSet.FieldByName("Events.MediaChannels");
                    ElleviaSQLFieldDef name = dataSet.FieldByName("EventName");
                    // MaxRecordCount of 1 caps the fetch at one record, which state.RecordCount
                    // confirms.
                    var fetch = new ElleviaFetchExtension { MaxRecordCount = 1 };
                    packet.Fetch(dataSet, ElleviaSQLFetchMode.sfmFetchFirst, ref fetch);
                    // Accept, given 500 as its wait argument, must return true once the fetched
                    // packet is ready.
                    Assert.True(packet.Accept(out ElleviaDataPacketState state, 500));
                    Assert.Equal(1, state.RecordCount);
                    // Record 0's media channel list reads back as the vector 1, 2; its items come
                    // out boxed, hence the comparison with an object array.
                    Assert.True(packet.AsInt64Vector(out var ids, 0, channels.FieldIndex));
                    Assert.Equal(new object[] { 1L, 2L }, ids.ToArray());
                    Assert.True(packet.AsWideString(out string text, 0, name.FieldIndex));
                    Assert.Equal("Video alarm", text);
                }
                // Ends the alarm started above, after the data set and packet are already
                // disposed.
                plc.SendAction(new ElleviaAction("SensorAlarmFinished"));
            }
        }

        [Fact]
        public void DeviceBrowserReportsDevices()
        {
            // Needs no server connection; Update raises the callback once per device before it
            // returns, here two devices in serial-number order.
            using (var browser = new ElleviaDeviceBrowser())
            {
                var found = new List<ElleviaDeviceBrowserEventArgs>();
                browser.DeviceBrowserCallback += (s, e) => found.Add(e);
                browser.Update();
                Assert.Equal(new[] { "SN-1001", "SN-2002" }, found.Select(e => e.Info.SerialNumber));
                Assert.True((bool)found[0].NewModule);
                Assert.Equal("127.0.0.1", found[0].Info.Address);
            }
        }

        [Fact]
        public void IpcFilterListFindsCamerasByMac()
        {
            // The list is built with '-' as separator: lookups accept colons or dashes in either
            // case, and camera.MAC comes back lowercase with dashes.
            using (var server = Connect())
            using (IPCFilterList list = server.GetIPCFilterList('-'))
            {
                Assert.Equal(2u, list.Size());
                Assert.True(list.Contains("00:1a:2b:3c:4d:5f"));
                IPCFilterCamera camera = list.GetCamera("00-1A-2B-3C-4D-5F");
                Assert.Equal("00-1a-2b-3c-4d-5f", camera.MAC);
                Assert.Equal(new[] { "Recording server", "Backup server" }, camera.Servers.Select(s => s.Name));
            }
        }

        [Fact]
        public void MetadataAndConcurrentSearchFindPictures()
        {
            using (var server = Connect())
            {
                // Taken before both feeds, so every search from start covers both pictures.
                DateTimeOffset start = DateTimeOffset.UtcNow;
                long first = server.SendDirectImageFeedPicture(new byte[] { 1 }, 3).PictureID;
                long second = server.SendDirectImageFeedPicture(new byte[] { 2 }, 2).PictureID;

                using (var mos = new MetaDataMOS())
                {
                    // A motion search from start limited to channel 3 yields exactly one item,
                    // then FetchResult returns false.
                    mos.Setup(server, MetaDataMOSDataClass.mdcMotion, start, null, null, new List<long> { 3 });
                    Assert.True(mos.FetchResult(out MetaDataMOSItemDesc item));
                    Assert.Equal(3, item.ChannelID);
                    Assert.False(mos.FetchResult(out _));
                }
                using (var cached = new CachedMetaDataMOS())
                {
                    // The cached search filtered to channel 2 must find the picture fed there.
                    cached.Setup(server, new CachedMetaDataMOSFilter { MediaChannel = 2, ScanStart = start });
                    Assert.True(cached.FetchResult(out MetaDataMOSItemDesc item));
                    Assert.Equal(2, item.ChannelID);
                }
                using (var search = new ConcurrentSearch())
                {
                    // Each search item gets a handle; the fetches must return a first with channel
                    // 3 and the first picture, then b with channel 2 and the second, matched as
                    // tuples element by element.
                    uint a = search.AddSearchItem(server, 3, false, start, null, 0, 0, 1);
                    uint b = search.AddSearchItem(server, 2, false, start, null, 0, 0, 1);
                    Assert.True(search.Fetch(out uint item, out long channel, out long picture, out _));
                    Assert.Equal((a, 3L, first), (item, channel, picture));
                    Assert.True(search.Fetch(out item, out channel, out picture, out _));
                    Assert.Equal((b, 2L, second), (item, channel, picture));
                }
            }
        }

        [Fact]
        public void SettingsWrittenToTheRegistryAreReadBack()
        {
            using (var server = Connect())
            using (var registry = server.CreateRegistry())
            {
                // Loads the setup before the settings below are written and read back.
                registry.ReadSetup(false);
                var channel = new Guid("11111111-2222-4333-8444-555555555502");
                var task = new ElleviaMediaTask { MediaTaskMode = ElleviaMediaTaskMode.mtmTaskUseBoth, UserParam = 42, PrivacyZonesMode = ElleviaPrivacyZonesMode.pzmEnabled };
                task.DefaultTask.VideoProfileID = 3;
                task.ActivityTask.FrameDistanceInMilliseconds = 40;
                task.ActivityTask.TaskFlags = ElleviaRecordingTaskFlags.rtfRecordVideo;
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.SetPermanentRecordingSettings(channel, ElleviaRegistry.RestOfTimeGUID, task, true, 2));
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetPermanentRecordingSettings(channel, out ElleviaMediaTask read, out uint ring));
                Assert.Equal(2u, ring);
                Assert.Equal((ElleviaMediaTaskMode.mtmTaskUseBoth, 42L, ElleviaPrivacyZonesMode.pzmEnabled), (read.MediaTaskMode, read.UserParam, read.PrivacyZonesMode));
                // AudioProfileID is never set on the task, yet it must read back as -1.
                Assert.Equal((3, -1), (read.DefaultTask.VideoProfileID, read.DefaultTask.AudioProfileID));
                Assert.Equal((40L, ElleviaRecordingTaskFlags.rtfRecordVideo), (read.ActivityTask.FrameDistanceInMilliseconds, read.ActivityTask.TaskFlags));

                Guid alarm = Guid.Empty;
                var settings = new ElleviaEventSettings { EventTypeID = 100, RetriggerMode = ElleviaEventRetriggerMode.ertmRetriggerInstance, PersistentEvent = true, DefaultTask = channel };
                // alarm starts as Guid.Empty and receives the new event's GUID by ref, which
                // GetEventSettings then reads back.
                registry.SetEventSettings(ref alarm, settings, "Alarm", "at the door", "");
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetEventSettings(alarm, out ElleviaEventSettings back, out string name, out string description, out _));
                Assert.Equal(("Alarm", "at the door", 100L, true, channel), (name, description, back.EventTypeID, back.PersistentEvent, back.DefaultTask));
                Assert.Equal(settings.RetriggerMode, back.RetriggerMode);

                // The 20 and 1500 passed in must come back as MotionThreshold and AlarmDuration;
                // setting CellParam[1583] assumes the cell array has at least 1584 entries.
                var ad = new ElleviaADParams(5, 20, 30, 2, 0, 7, 0, 1500, ElleviaActivityFlags.acfIgnoreFrameRateOnFirstDefaultModePic, true);
                ad.CellParam[1583] = 9;
                registry.SetADParams(channel, ad);
                Assert.Equal(ElleviaRegistryMacroResult.Ok, registry.GetADParams(channel, out ElleviaADParams adBack));
                Assert.Equal((20, 1500, (short)9), (adBack.MotionThreshold, adBack.AlarmDuration, adBack.CellParam[1583]));
            }
        }

        [Fact]
        public unsafe void ActionsToAndFromBuffers()
        {
            byte[] bytes = new ElleviaAction("SensorVideoAlarm").BinaryBuffer;
            // Pins the buffer so p stays valid while the native calls below read it.
            fixed (byte* p = bytes)
            {
                uint read;
                // Parsing must use up the whole buffer, so read must equal the buffer length.
                ElleviaPLC.CElleviaAction* action = Module1.CreateActionFromBinary(p, (uint)bytes.Length, &read);
                Assert.True(action != null);
                Assert.Equal((uint)bytes.Length, read);
                // Writing the action back out as bytes, 1 byte per unit, must give exactly the
                // bytes it was parsed from.
                Assert.Equal(bytes, ReadVector(v => Module1.ReadCMessageIntoAan((ElleviaPLC.ByteBuffer*)v, (ElleviaPLC.CElleviaMessage*)action), 1));

                // The wide-text form uses 2-byte units and is decoded as UTF-16; parsing that text
                // back must give the same binary action.
                byte[] text = ReadVector(v => Module1.ReadCMessageIntoAao((ElleviaPLC.WideStringBuffer*)v, (ElleviaPLC.CElleviaMessage*)action), 2);
                string plain = System.Text.Encoding.Unicode.GetString(text);
                Assert.StartsWith("SensorVideoAlarm", plain);
                fixed (char* t = plain)
                {
                    ElleviaPLC.CElleviaAction* fromText = Module1.CreateActionFromWideText(t, (uint)plain.Length, false, &read);
                    Assert.Equal(bytes, ReadVector(v => Module1.ReadCMessageIntoAan((ElleviaPLC.ByteBuffer*)v, (ElleviaPLC.CElleviaMessage*)fromText), 1));
                }

                // The T variant built from the same bytes must also write them back unchanged
                // through ReadMessageIntoOy.
                ElleviaPLC.TElleviaAction* gcore = Module1.CreateTActionFromBinary(p, (uint)bytes.Length, &read);
                Assert.Equal(bytes, ReadVector(v => Module1.ReadMessageIntoOy((std.NativeBlock24AA*)v, (ElleviaPLC.TElleviaMessage*)gcore), 1));
            }
        }

        /// <summary>Lets Store fill a vector block (begin, end, capacity) and returns its content.</summary>
        private static unsafe byte[] ReadVector(Func<IntPtr, uint> Store, int UnitSize)
        {
            // Zeroed explicitly, so the block starts as an empty vector whatever stackalloc leaves
            // in it.
            long* vector = stackalloc long[3];
            vector[0] = vector[1] = vector[2] = 0;
            // Store returns the number of units written; with UnitSize 2 and 20 units, content is
            // 40 bytes, and the assertion below checks that end minus begin is also 40.
            uint units = Store(new IntPtr(vector));
            byte[] content = new byte[units * UnitSize];
            System.Runtime.InteropServices.Marshal.Copy(new IntPtr(vector[0]), content, 0, content.Length);
            Assert.Equal(content.Length, vector[1] - vector[0]);
            // The vector's memory is released through the native helper only after its content has
            // been copied out.
            Module1.DestroyByteVectorCore(vector);
            return content;
        }
    }
}
