using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Ellevia.Components.WPF;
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
            var wizard = (EventWizardModel)FormatterServices.GetUninitializedObject(typeof(EventWizardModel));
            wizard.UndoRedoCommandList = new UndoRedoCommandList();
            wizard.SetNewUndoRedoList(wizard.UndoRedoCommandList);
            wizard.SerialEventSettings = new SerialEventModel(wizard.UndoRedoCommandList);
            wizard.EventSettings = new EventSettingsModel(wizard.UndoRedoCommandList, wizard.SerialEventSettings);
            wizard.AlarmSettings = new AlarmSettingsModel(wizard.UndoRedoCommandList, wizard.SerialEventSettings, wizard.EventSettings);
            wizard.RecordingSettings = new RecordingSettingsModel(wizard.UndoRedoCommandList);
            wizard.ActionSettings = new ActionSettingsModel(wizard.UndoRedoCommandList);
            typeof(EventWizardModel).GetProperty("SerialEventEnumerable").SetValue(wizard, new SerialEventEnumerable(wizard));

            typeof(EventWizardModel).GetField("_Manager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, host);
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
            wizard.SerialEventSettings.Mode = SerialEventMode.ForEachMediaChannel;
            foreach (MediaChannelInfoStruct channel in wizard.Resources.MediaChannels)
                wizard.SerialEventSettings.AddMediaChannelCommand.Execute(channel);
            wizard.EventSettings.Name.Template = " motion";

            Assert.Equal(new[] { "Entrance motion", "Parking motion", "Lobby motion" },
                wizard.SerialEventEnumerable.Select(e => e.EventSettings.Name));
            Assert.True(wizard.EventSettings.Valid);
            }
        }
    }
}
