/*
 * Tests that drive the access-control plug-in through the Host and Server test doubles. A
 * recorder's persisted connection is begun, the server sends action lines, and the host's recorded
 * events and plate reads are checked for transition, trigger device and time. Another test
 * round-trips each command data type through SerializePluginObject and GetCommand. The last test
 * checks that a refused login leaves the connection enabled but not active. The xUnit collection
 * makes these tests run one after another, since the persisted-connection registry is static and
 * shared between them.
 */
using System;
using System.Linq;
using GeutebruckPlugin;
using GeutebruckPlugin.PluginDescription;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using Xunit;

namespace AccessControlPlugin.Tests
{
    /// <summary>The rules the jobs rest on: which host event an action raises, command data, plate reads.</summary>
    [Collection("Plug-in")]
    public class RuleTests
    {
        [Fact]
        public void ActionsBecomeTheTransitionsOfTheirCodesAndRules()
        {
            var host = new Host();
            var plugin = host.Start();
            // Only the listed codes pass.
            var recorder = Host.Recorder(plugin, "GCamVCAAlarm,ONVIFNotificationMessage");
            plugin.BeginPersistedConnection(recorder);
            try
            {
                using (var server = new Server())
                {
                    // A LoitererDetected rule is expected to raise the person alarm, while
                    // ObjectInserted below raises the plain device alarm.
                    server.Send("E2VCAAlarm(Channel=1 \"Entrance\" 1,RuleName=\"Fence\",RuleType=\"LoitererDetected\")");
                    server.Send("E2VCAAlarm(Channel=1 \"Entrance\" 1,RuleName=\"Door\",RuleType=\"ObjectInserted\")");
                    // An unlisted rule type still yields an event, on the device of channel 2;
                    // across these tests channel n maps to ChildDevices[n - 1].
                    server.Send("E2VCAAlarm(Channel=2 \"Parking\" 2,RuleName=\"Hall\",RuleType=\"Unlisted\")");
                    server.Send("OnvifNotificationMessage(Channel=3 \"Lobby\" 3,Time=\"2026-12-13 08:30:00+00:00\",Topic=\"tns1:Device/Trigger\")");
                    server.Send("CustomAction(Int=1,String=\"not listed\")");
                }
                // Single throws if no event, or more than one, starts with the name, so each rule
                // must produce exactly one event.
                MonitorEventDetails Named(string name) => host.Events.Single(e => e.Name.StartsWith(name));
                Assert.Equal(Transitions.DeviceEventAlarmPerson, Named("Fence").Transition);
                Assert.Equal(Transitions.DeviceEventAlarm, Named("Door").Transition);
                Assert.Equal(recorder.ChildDevices[1], Named("Hall").Trigger);
                var onvif = host.Events.Single(e => e.Name.Contains("tns1:Device/Trigger"));
                // The +00:00 offset in the message's Time field should come through as a
                // zero-offset DateTimeOffset.
                Assert.Equal(new DateTimeOffset(2026, 12, 13, 8, 30, 0, TimeSpan.Zero), onvif.Time);
                Assert.DoesNotContain(host.Events, e => e.Description?.Contains("not listed") == true);
            }
            finally
            {
                // The stop runs in finally so that a failed assertion does not leave this recorder
                // registered for the next test.
                plugin.StopPersistedConnection(recorder.GetId());
            }
        }

        [Fact]
        public void CommandDataReadsBackAsItsOwnType()
        {
            var plugin = new Host().Start();
            var commands = new BaseCommand[]
            {
                new GeutebruckEventData { EventId = 100, ControlType = EventControl.StopEvent },
                new GeutebruckCustomActionData { IntParam = 7, StringParam = "door" },
                new GeutebruckSendActionData { ActionDescription = "CustomAction(Int=8)" },
                new GeutebruckPtzCommandData { PtzId = 4 }
            };
            for (int id = 1; id <= commands.Length; id++)
            {
                var back = plugin.GetCommand(id, plugin.SerializePluginObject(commands[id - 1]));
                Assert.IsType(commands[id - 1].GetType(), back);
                // Comparing the serialized forms checks that every field survived without needing
                // an Equals on the data types.
                Assert.Equal(plugin.SerializePluginObject(commands[id - 1]), plugin.SerializePluginObject(back));
            }
            // No stored data gives a new object of the command's data type.
            Assert.IsType<GeutebruckPtzCommandData>(plugin.GetCommand(4, null));
            // An object that is not a command serializes to null.
            Assert.Null(plugin.SerializePluginObject("not a command"));
        }

        [Fact]
        public void OnlyAReadPlateIsAPlateRead()
        {
            var host = new Host();
            var plugin = host.Start();
            var recorder = Host.Recorder(plugin);
            plugin.BeginPersistedConnection(recorder);
            try
            {
                using (var server = new Server())
                {
                    // A plate text of a single space counts as no plate.
                    server.Send("NPRRecognition(PlateNo=\" \",Channel=1 \"Entrance\" 1,Weight=10)");
                    server.Send("NPRRecognition(PlateNo=\"XY 9\",Channel=3 \"Lobby\" 3,Weight=55)");
                }
                // Single passes only if the blank read did not also become a plate.
                var plate = host.Plates.Single();
                Assert.Equal("XY 9", plate.PlateText);
                Assert.Equal(recorder.ChildDevices[2], plate.TriggerHandle);
                // A blank plate is an ordinary event of the camera, not a plate read.
                Assert.Single(host.Events, e => e.Trigger == recorder.ChildDevices[0] && e.Name == "NPR Recognition");
            }
            finally
            {
                plugin.StopPersistedConnection(recorder.GetId());
            }
        }

        [Fact]
        public void ARecorderThatRefusesTheLoginWaitsForRetryUntilStopped()
        {
            var host = new Host();
            var plugin = host.Start();
            var recorder = Host.Recorder(plugin);
            // The stored password is changed and written back into recorder.Data before the
            // connect, so the login uses it.
            var data = recorder.Data.DeserializeItem<GeutebruckRecorderData>();
            data.Details.Password = "wrong";
            recorder.Data = data.SerializeItem();

            plugin.BeginPersistedConnection(recorder);
            // The connection stays enabled for a retry even though none is active.
            Assert.True(GeutebruckPersistedConnection.PersistedConnectionEnabled(recorder.GetId()));
            Assert.False(GeutebruckPersistedConnection.s_activePersistedConnections.ContainsKey(recorder.GetId()));
            Assert.Equal(DeviceState.Idle, host.States[recorder.GetId()]);
            plugin.StopPersistedConnection(recorder.GetId());
            Assert.False(GeutebruckPersistedConnection.PersistedConnectionEnabled(recorder.GetId()));
        }
    }
}
