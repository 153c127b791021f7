/*
 * Checks the setup lists that GSetConfigurationObject builds from a server's setup registry, and
 * the registry readers and ring-buffer queries beneath them, against the seeded setup of a server
 * on the local address. Connect opens a connection and fails the test if it is refused.
 * ManagerOver saves the read registry to a temporary file and loads a SimulatedManager from it, so
 * the same expectations can be checked for a configuration built from a registry and for one built
 * from a manager. The Collection attribute keeps these tests from running in parallel with the
 * other classes in the same collection.
 */
using System;
using System.IO;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using Xunit;

namespace ElleviaGSharedUtilitiesNET.Tests
{
    /// <summary>One test per job of part 010, against the setup that the DBI stand-in is seeded with.</summary>
    [Collection("Stand-in server")]
    public class JobTests
    {
        /// <summary>
        /// Other test classes reuse this to connect with the admin account. The caller owns the
        /// returned server and disposes it.
        /// </summary>
        internal static ElleviaServer Connect()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        /// <summary>An offline manager over the server's setup, saved to a file as a setup host keeps it.</summary>
        internal static IGCoreObjectsManager ManagerOver(ElleviaRegistry registry)
        {
            // The finally deletes the temporary file right after the manager is constructed,
            // whether or not construction throws.
            string file = Path.GetTempFileName();
            registry.SaveFile(file, 0);
            try { return new SimulatedManager(file); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void SetupListsReadTheSeedFromARegistryAndFromAManager()
        {
            using (var server = Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(true);
                var fromRegistry = new GSetConfigurationObject(registry);
                // Both configurations must give the same answers for every list, so one loop body
                // checks both of them.
                foreach (var config in new[] { fromRegistry, new GSetConfigurationObject(ManagerOver(registry)) })
                {
                    // The order is part of the expectation: the channels come back in the order of
                    // the seed.
                    Assert.Equal(new[] { "Entrance", "Parking", "Lobby" }, config.MediaChannels.Select(c => c.Name));
                    Assert.Equal(new[] { "Outdoor" }, config.MediaChannelGroups);
                    Assert.Equal(1, config.PTZHeads.Single().GlobalNumber);
                    Assert.Equal("Office hours", config.TimeRanges.Single().Name);
                    Assert.Equal(2, config.Tours.Single().Positions.Count);
                    Assert.Equal(10, config.Cycles.Single(c => c.Name == "Lobby cycle").CycleTime);
                    // Timer actions are kept as text, with string parameters in double quotes.
                    Assert.Equal("CustomAction(Int=1,String=\"Night\")", config.Timer.Single().OnMainTickActions.Single().Action);
                    Event videoAlarm = config.Events.Single();
                    Assert.Equal(100, videoAlarm.Settings.EventTypeID);
                    Assert.Equal(new[] { "Intrusion" }, config.EventGroups);
                    // An alarm refers to its event by the event's registry node, so the two values
                    // must be equal.
                    Assert.Equal(videoAlarm.RegNode, config.Alarms.Single(a => a.Name == "Door alarm").Event);
                    BlockingFilter filter = config.BlockingFilters.Single();
                    // Filter actions are kept as their action text, each with Type 2.
                    Assert.Equal(new[] { "SensorVideoAlarm()", "VCAlarmQueueNotification()" }, filter.FilterActions.Select(a => a.Value));
                    Assert.All(filter.FilterActions, a => Assert.Equal(2, a.Type));
                    Assert.Equal("Door contact", config.DigitalInputs.Single(d => d.GlobalNumber == 1).Name);
                    Assert.Equal("Siren", config.DigitalOutputs.Single(d => d.GlobalNumber == 2).Name);
                    Assert.Equal("/data/backup", config.AutoBackupDestinations.Single().PathName);
                    AutoBackupSchedule schedule = config.AutoBackupSchedule.Single();
                    // The schedule's property is spelled Wednesay. It must be false, while
                    // Saturday, Sunday and the timer flag are set.
                    Assert.True(schedule.Saturday && schedule.Sunday && !schedule.Wednesay && schedule.TimerActive);
                    Assert.Equal(79200, schedule.StartTime);
                    Assert.Equal("Entrance recordings", config.AutoBackupSource.Single().Name);
                    Assert.Equal("Entrance CPA", config.VCAMediaChannels[0].CPAParameterSets.Single().Name);
                    // Each parameter-set list starts with an entry whose name is the empty string,
                    // followed by the seeded sets. VMX has no seeded set and holds only
                    // ParameterSetInfoStruct.Empty.
                    Assert.Equal(new[] { "", "Entrance AD" }, config.ADParameterSets.Select(p => p.Name));
                    Assert.Equal(new[] { "", "Entrance CPA" }, config.CPAParameterSets.Select(p => p.Name));
                    Assert.Equal(new[] { "", "Parking VMD" }, config.VMDParameterSets.Select(p => p.Name));
                    Assert.Equal(ParameterSetInfoStruct.Empty, config.VMXParameterSets.Single());
                    Assert.Equal(5000, config.AnalyticHosts.Single().CheckInterval);
                    AILogicRuleInfo rule = config.AILogicRuleInfos.Single();
                    // The rule's fields are compared as one array, so a mismatch shows all of them
                    // at once.
                    Assert.Equal(new object[] { "Doorway", "person", 0.1, 0.9, 0.75 }, new object[] { rule.RoiName, rule.ClassifierID, rule.Left, rule.Bottom, rule.AlarmSensitivity });
                    Assert.Equal(new[] { "Full HD", "H264 1080p", "H264 720p" }, config.VideoProfiles.Select(p => p.Name));
                    Assert.Equal("Speech", config.AudioProfiles.Single().Name);
                    Assert.Equal("sysadmin", config.UserAccounts.Single().Name);
                }
                // Hardware modules are checked only for the configuration built from the registry.
                Assert.Equal("SN-1001", fromRegistry.HardwareModules.First().SerialNumber);
            }
        }

        [Fact]
        public void RegistryReadersWalkNodesEnumsAndTheStreamList()
        {
            using (var server = Connect())
            using (var registry = server.CreateRegistry())
            using (var streaming = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // SubNodes lists the children of a path in order. An unknown path gives an empty
                // sequence rather than null or an exception.
                Assert.Equal(new[] { "Entrance", "Parking", "Lobby" }, registry.SubNodes("System/MediaChannels").Select(n => n.ReadString("Name")));
                Assert.Empty(registry.SubNodes("System/NoSuchList"));

                ElleviaRegNode ring = registry.FindNode("System/RingBuffers/0");
                // ReadInt32Enum returns the stored value when it is set, and the fallback when the
                // value is missing.
                Assert.Equal(ElleviaRingBufferMode.gbmClassic, ring.ReadInt32Enum("Mode", ElleviaRingBufferMode.gbmFLTM));
                Assert.Equal(ElleviaRingBufferMode.gbmFLTM, ring.ReadInt32Enum("NoSuchValue", ElleviaRingBufferMode.gbmFLTM));
                // After 7 is written, reading Mode gives the fallback, so a number the enum does
                // not accept is treated like a missing value.
                ring.WriteInt32("Mode", 7);
                Assert.Equal(ElleviaRingBufferMode.gbmFLTM, ring.ReadInt32Enum("Mode", ElleviaRingBufferMode.gbmFLTM));

                // The stream list is fetched into its own registry object by GetHardwareInfo, and
                // only then can GetStreams list it.
                streaming.GetHardwareInfo(ElleviaHardwareInfoType.hitStreamList);
                StreamRegistryInfo stream = streaming.GetStreams().First();
                Assert.Equal(7, stream.StreamID);
                Assert.Equal("SN-1001", stream.SerialNumber);
            }
        }

        [Fact]
        public void RingBuffersComeFromServerInfoAndRegistry()
        {
            using (var server = Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // GetRingBuffer is handed the registry that was just read and returns one buffer
                // per pool.
                var buffers = server.GetRingBuffer(registry);
                Assert.Equal(new[] { "Main", "Alarms" }, buffers.Select(b => b.PoolName));
                // The classic levels carry their depth in minutes: 1440 and 10080, which are one
                // day and seven days.
                Assert.Equal(new long[] { 1440, 10080 }, buffers[0].ArchiveLevelClassic.Select(l => l.DepthInMinutes));
                // Index follows the buffer's registry node under System/RingBuffers, not its
                // position in the returned list.
                Assert.Equal(1, buffers[1].Index);
            }
        }
    }
}
