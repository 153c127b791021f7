/*
 * Drives the event wizard model end to end against the seeded setup. The tests build a series of
 * events, save an event with its actions, recording and alarm, give each event of a series its own
 * recording channel, check that event groups are announced, and undo and redo edits across pages.
 * Wizard assembles the model by hand over a Host, and each test disposes its Host so the
 * connection closes even when an assert fails. Saved results are checked by building a new
 * GSetConfigurationObject over the same host and by reading registry nodes directly.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System;
using Ellevia.Components.WPF;
using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF.Extensions;
using EventWizard.Controls;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using EventWizard.Models;
using Xunit;

namespace EventWizard.Tests
{
    /// <summary>One test per job of part 006 whose model loads under Mono, against the DBI stand-in's seed.</summary>
    [Collection("Stand-in server")]
    public class JobTests
    {
        /// <summary>
        /// A wizard as the setup program opens it and hands it the host's objects manager. Its export half
        /// (a WPF type) does not load under Mono, so this does what the constructor and SetManagerObject do
        /// but for the export.
        /// </summary>
        internal static EventWizardModel Wizard(Host host)
        {
            // The instance is made without running any constructor, so every field the tests rely
            // on is set below; anything not set keeps its default value.
            var wizard = (EventWizardModel)FormatterServices.GetUninitializedObject(typeof(EventWizardModel));
            wizard.UndoRedoCommandList = new UndoRedoCommandList();
            // The same list is handed to every page model, so undo and redo on the wizard cover
            // edits made on all pages.
            wizard.SetNewUndoRedoList(wizard.UndoRedoCommandList);
            // The pages are created in this order because the event settings take the serial
            // settings, and the alarm settings take both.
            wizard.SerialEventSettings = new SerialEventModel(wizard.UndoRedoCommandList);
            wizard.EventSettings = new EventSettingsModel(wizard.UndoRedoCommandList, wizard.SerialEventSettings);
            wizard.AlarmSettings = new AlarmSettingsModel(wizard.UndoRedoCommandList, wizard.SerialEventSettings, wizard.EventSettings);
            wizard.RecordingSettings = new RecordingSettingsModel(wizard.UndoRedoCommandList);
            wizard.ActionSettings = new ActionSettingsModel(wizard.UndoRedoCommandList);
            // Set through reflection; the enumerable is built over this wizard, so it sees the
            // pages assigned above.
            typeof(EventWizardModel).GetProperty("SerialEventEnumerable").SetValue(wizard, new SerialEventEnumerable(wizard));

            // Saving writes through this manager, and the save tests read their results back from
            // the host's setup registry.
            typeof(EventWizardModel).GetField("_Manager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, host);
            // One configuration object is shared by the wizard and its pages. ActionSettings and
            // RecordingSettings build their lists from it in Initialize, so it must be set before
            // those calls.
            wizard.Resources = new GSetConfigurationObject(host);
            wizard.EventSettings.Resources = wizard.Resources;
            wizard.AlarmSettings.Resources = wizard.Resources;
            wizard.ActionSettings.Initialize(wizard.Resources);
            wizard.RecordingSettings.Initialize(wizard.Resources);
            return wizard;
        }

        [Fact]
        public void ASeriesPerMediaChannelGetsOneUniquelyNamedEventEach()
        {
            using (var host = new Host())
            {
            var wizard = Wizard(host);
            // In this mode each added media channel yields one event of the series.
            wizard.SerialEventSettings.Mode = SerialEventMode.ForEachMediaChannel;
            foreach (MediaChannelInfoStruct channel in wizard.Resources.MediaChannels)
                wizard.SerialEventSettings.AddMediaChannelCommand.Execute(channel);
            // The template starts with a space and is appended to each channel's name, which gives
            // "Entrance motion" and so on.
            wizard.EventSettings.Name.Template = " motion";

            Assert.Equal(new[] { "Entrance motion", "Parking motion", "Lobby motion" },
                wizard.SerialEventEnumerable.Select(e => e.EventSettings.Name));
            Assert.True(wizard.EventSettings.Valid);
            }
        }
    
        [Fact]
        public void SaveWritesTheEventItsActionsRecordingChannelsAndAlarmIntoTheSetup()
        {
            using (var host = new Host())
            {
                var wizard = Wizard(host);
                MediaChannelInfoStruct entrance = wizard.Resources.MediaChannels[0];
                wizard.EventSettings.Name.Template = "Wizard event";
                wizard.EventSettings.Description = "planned";
                wizard.EventSettings.TimeRangeSettings.TimeRanges.Add(wizard.Resources.TimeRanges.Single());
                // Picks an action without parameters, so there is nothing to fill in before its
                // text can be written.
                ActionInfo startBy = wizard.ActionSettings.Actions.Cast<ActionInfo>().First(a => a.ActionParameters.Count == 0);
                wizard.ActionSettings.Actions_StartBy.Add(new MultiData { startBy });
                // Fps 5 is saved as a frame distance of 200 ms (1000 / 5), which the check further
                // down expects.
                wizard.RecordingSettings.recordChannels.Add(new MultiData { new RecordChannel(entrance, wizard.RecordingSettings.VideoProfiles, wizard.RecordingSettings.AudioProfiles) { Fps = 5 } });
                wizard.AlarmSettings.Active = true;
                wizard.AlarmSettings.Name.Template = "Wizard alarm";
                // The priority value 3 is what the saved alarm must report.
                wizard.AlarmSettings.AlarmPriority = new AlarmPriority { Value = 3, Text = "3" };
                wizard.AlarmSettings.AlarmMediaChannels.Add(new MultiData { new AlarmMediaChannel(entrance) { PlayAudio = true } });

                Assert.True(wizard.SaveCommand.CanExecute(null));
                wizard.SaveCommand.Execute(null);

                ElleviaRegistry setup = host.GetSetupRegistry();
                var saved = new GSetConfigurationObject(host);
                Event planned = saved.Events.Single(e => e.Name == "Wizard event");
                Assert.Equal("planned", planned.Description);
                ElleviaRegNode node = setup.FindNode(planned.RegNode);
                // The time-range subnode holds a bool value named after the range's registry GUID
                // in braced form ("B" format).
                Assert.True(node.FindSubNode("TimeRanges").ReadBool(wizard.Resources.TimeRanges.Single().RegistryNode.ToString("B")));
                string action = "";
                startBy.AsActionString(ref action);
                Assert.NotEqual("", action);
                // An empty action text would make this comparison meaningless, which is why the
                // line above asserts that it is not empty.
                Assert.Equal(action, node.FindSubNode("StartBy").SubNodeByIndex(0).ReadString("Action"));

                // Recording channels hang off the event's default task. There must be exactly one,
                // pointing at Entrance.
                Assert.Equal(ElleviaRegistryMacroResult.Ok, setup.GetRecordingChannels(planned.Settings.DefaultTask, out var recording));
                setup.GetRecordingChannelSettings(recording.Single(), out Guid channel, out _, out _, out _, out ElleviaMediaTask task);
                Assert.Equal(entrance.MediaChannel, channel);
                Assert.Equal(200, task.ActivityTask.FrameDistanceInMilliseconds);

                Alarm alarm = saved.Alarms.Single(a => a.Name == "Wizard alarm");
                Assert.Equal(planned.RegNode, alarm.Event);
                Assert.Equal(3, alarm.AlarmPriority);
                ElleviaRegNode shown = setup.FindNode(alarm.Guid).FindSubNode("MediaChannels").SubNodeByIndex(0);
                // The alarm's media-channel entry holds the recording channel's GUID, not the
                // media channel's.
                Assert.Equal(recording.Single(), new Guid(shown.ReadString("MediaChannel")));
                Assert.True(shown.ReadBool("PlayAudio"));
            }
        }
    
        [Fact]
        public void EachEventOfASeriesKeepsItsOwnRecordingChannel()
        {
            using (var host = new Host())
            {
                var wizard = Wizard(host);
                var channels = wizard.Resources.MediaChannels.Take(2).ToList();
                wizard.SerialEventSettings.Mode = SerialEventMode.ForEachMediaChannel;
                // DifferentItemsAllowed lets one MultiData hold a different item for each event of
                // the series; item i goes with channel i.
                var perEvent = new MultiData { DifferentItemsAllowed = true };
                foreach (MediaChannelInfoStruct channel in channels)
                {
                    wizard.SerialEventSettings.AddMediaChannelCommand.Execute(channel);
                    // The recording channel offered for a media channel is found with Equals
                    // against that channel.
                    perEvent.Add(wizard.RecordingSettings.AvailableRecordChannels.Single(r => r.Equals(channel)));
                }
                wizard.RecordingSettings.recordChannels.Add(perEvent);
                wizard.EventSettings.Name.Template = " recorded";
                wizard.SaveCommand.Execute(null);

                ElleviaRegistry setup = host.GetSetupRegistry();
                var saved = new GSetConfigurationObject(host);
                foreach (MediaChannelInfoStruct channel in channels)
                {
                    Event planned = saved.Events.Single(e => e.Name == channel.Name + " recorded");
                    Assert.Equal(ElleviaRegistryMacroResult.Ok, setup.GetRecordingChannels(planned.Settings.DefaultTask, out var recording));
                    setup.GetRecordingChannelSettings(recording.Single(), out Guid recorded, out _, out _, out _, out _);
                    Assert.Equal(channel.MediaChannel, recorded);
                }
            }
        }

        [Fact]
        public void AnEmptySlotOfASeriesLeavesItsEventWithoutRecordingAndTheOthersAreSaved()
        {
            using (var host = new Host())
            {
                var wizard = Wizard(host);
                var channels = wizard.Resources.MediaChannels.Take(2).ToList();
                wizard.SerialEventSettings.Mode = SerialEventMode.ForEachMediaChannel;
                channels.ForEach(c => wizard.SerialEventSettings.AddMediaChannelCommand.Execute(c));
                // The first event's slot is left empty, the second records its own channel.
                var perEvent = new MultiData { null, wizard.RecordingSettings.AvailableRecordChannels.Single(r => r.Equals(channels[1])) };
                // The null first slot stays in the list, and the save must skip it without losing
                // the second event's channel.
                perEvent.DifferentItemsAllowed = true;
                wizard.RecordingSettings.recordChannels.Add(perEvent);
                wizard.EventSettings.Name.Template = " recorded";
                wizard.SaveCommand.Execute(null);

                ElleviaRegistry setup = host.GetSetupRegistry();
                var saved = new GSetConfigurationObject(host);
                Event first = saved.Events.Single(e => e.Name == channels[0].Name + " recorded");
                setup.GetRecordingChannels(first.Settings.DefaultTask, out var none);
                // No recording channels may come back as null, so null is treated as an empty
                // list.
                Assert.Empty(none ?? new System.Collections.Generic.List<Guid>());
                Event second = saved.Events.Single(e => e.Name == channels[1].Name + " recorded");
                Assert.Equal(ElleviaRegistryMacroResult.Ok, setup.GetRecordingChannels(second.Settings.DefaultTask, out var recording));
                setup.GetRecordingChannelSettings(recording.Single(), out Guid recorded, out _, out _, out _, out _);
                Assert.Equal(channels[1].MediaChannel, recorded);
            }
        }

        [Fact]
        public void TheEventGroupsOfTheSetupAreAnnouncedToTheView()
        {
            using (var host = new Host())
            {
                var wizard = Wizard(host);
                var announced = new System.Collections.Generic.List<string>();
                wizard.EventSettings.PropertyChanged += (s, e) => announced.Add(e.PropertyName);
                // Assigning Resources again must raise PropertyChanged for EventGroups, so that a
                // bound list refreshes.
                wizard.EventSettings.Resources = wizard.Resources;
                Assert.Contains("EventGroups", announced);
            }
        }

        [Fact]
        public void UndoAndRedoGoBackAndForthOverEditsOfAllPages()
        {
            using (var host = new Host())
            {
                var wizard = Wizard(host);
                wizard.SerialEventSettings.Mode = SerialEventMode.ForEachMediaChannel;
                wizard.SerialEventSettings.AddMediaChannelCommand.Execute(wizard.Resources.MediaChannels[1]);
                // Three edits in order: the mode, the channel and the alarm flag. Each undo
                // reverts one, newest first, until the undo list is empty.
                wizard.AlarmSettings.Active = true;

                wizard.UndoCommand.Execute(null);
                Assert.False(wizard.AlarmSettings.Active);
                wizard.UndoCommand.Execute(null);
                Assert.Empty(wizard.SerialEventSettings.MediaChannels);
                wizard.UndoCommand.Execute(null);
                Assert.Equal(SerialEventMode.SingleEvent, wizard.SerialEventSettings.Mode);
                Assert.Empty(wizard.UndoRedoCommandList.ListUndo);

                // Two redos restore the mode and the channel but not the alarm flag, which leaves
                // a series of one event for Parking.
                wizard.RedoCommand.Execute(null);
                wizard.RedoCommand.Execute(null);
                Assert.Equal("Parking", wizard.SerialEventSettings.MediaChannels.Single().Name);
                Assert.Equal(1u, wizard.SerialEventSettings.NumberOfEvents);
            }
        }
    }
}
