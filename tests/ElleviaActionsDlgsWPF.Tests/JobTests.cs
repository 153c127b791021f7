/*
 * Runs the action catalogue and action text parsing without WPF. ActionCollection loads the
 * registered actions and keeps the parameter values and the selection for each context object.
 * ActionInfo parses action text and, given a GSetConfigurationObject, turns the numbers and GUIDs
 * in it into setup objects. AsActionString writes typed values back as text. WithSetup connects to
 * the server, reads the setup, passes it to the test and disposes registry and server afterwards.
 */
using System;
using System.Linq;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF.Extensions;
using Xunit;

namespace ElleviaActionsDlgsWPF.Tests
{
    /// <summary>One test per job of part 003 that runs without WPF, against the action library and DBI stand-ins.</summary>
    [Collection("Stand-in server")]
    public class JobTests
    {
        /// <summary>Runs the test on the setup the DBI stand-in is seeded with.</summary>
        internal static void WithSetup(Action<GSetConfigurationObject> test)
        {
            using (var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey")))
            {
                Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
                using (var registry = server.CreateRegistry())
                {
                    registry.ReadSetup(true);
                    // The test runs inside both usings, so the registry stays open while the test
                    // uses the setup.
                    test(new GSetConfigurationObject(registry));
                }
            }
        }

        [Fact]
        public void ActionCollectionListsTheCatalogueAndKeepsValuesPerContext()
        {
            var actions = new ActionCollection();
            object day = new object(), night = new object();
            // Any object can serve as a context key; day and night are two of them.
            actions.Initialize(day);
            // These counts are those of the registered catalogue, and the first action starts out
            // selected.
            Assert.Equal(23, actions.ActionClasses.Count);
            Assert.Equal(428, actions.Actions.Count);
            Assert.Same(actions.Actions.First(), actions.SelectedAction);
            ActionInfo custom = actions.Actions.Single(a => a.Name == "CustomAction");
            Assert.Equal("System", custom.ActionClassInfo.Name);
            Assert.Equal(new[] { "Int", "String" }, custom.ActionParameters.Select(p => p.Name));
            custom.ActionParameters[1].ParameterValue = "Night";
            actions.SelectedAction = custom;

            // A context seen for the first time starts from defaults: no value, and SystemStarted
            // selected.
            actions.Initialize(night);
            Assert.Null(actions.Actions.Single(a => a.Name == "CustomAction").ActionParameters[1].ParameterValue);
            Assert.Equal("SystemStarted", actions.SelectedAction.Name);

            // Returning to the first context restores both its value and its selection.
            actions.Initialize(day);
            Assert.Equal("Night", actions.Actions.Single(a => a.Name == "CustomAction").ActionParameters[1].ParameterValue);
            Assert.Equal("CustomAction", actions.SelectedAction.Name);
        }

        [Fact]
        public void ActionTextResolvesAgainstTheSetup()
        {
            WithSetup(config =>
            {
                // Channel=2 becomes the channel named Parking and the GUID becomes its parameter
                // set; the leading "@ " is accepted.
                var parameterSet = new ActionInfo("@ ChangeADParameterSet(Channel=2, ParameterSet=ABABABAB-0000-4000-8000-000000000001)", config);
                Assert.Equal("Parking", ((MediaChannelInfoStruct)parameterSet.ActionParameters[0].ParameterValue).Name);
                Assert.Equal("Entrance AD", ((ParameterSetInfoStruct)parameterSet.ActionParameters[1].ParameterValue).Name);
                var schedule = new ActionInfo("StartAutoBackup(Schedule=CDCDCDCD-0000-4000-8000-000000000041)", config);
                Assert.Equal("Weekend nights", ((AutoBackupSchedule)schedule.ActionParameters.Single().ParameterValue).Name);
                var contact = new ActionInfo("DigitalInput(Contact=1)", config);
                Assert.Equal("Door contact", ((DigitalIO)contact.ActionParameters[0].ParameterValue).Name);
                // EventID stays a plain long, while TypeID 100 becomes an Event carrying type 100;
                // the quoted text after the number is accepted.
                var backup = new ActionInfo("BackupEvent(EventID=7, TypeID=100 \"Video alarm\")", config);
                Assert.Equal(7L, backup.ActionParameters.Single(p => p.Name == "EventID").ParameterValue);
                Assert.Equal(100, ((Event)backup.ActionParameters.Single(p => p.Name == "TypeID").ParameterValue).Settings.EventTypeID);
            });
        }

        [Fact]
        public void PreselectedTemplateKeepsItsValues()
        {
            // The builder of the native entry has no setup: plain values are kept, setup values stay unset.
            var actions = new ActionCollection();
            // With null as the context nothing can be looked up in the setup: Camera stays null
            // while Speed keeps 35.
            actions.Initialize(null);
            actions.PreselectAction("PanLeft(Camera=14, Speed=35)");
            Assert.Equal("PanLeft", actions.SelectedAction.Name);
            Assert.Equal(new object[] { null, 35 }, actions.SelectedAction.ActionParameters.Select(p => p.ParameterValue));

            WithSetup(config =>
            {
                // With the setup as the context, the same template turns Camera=2 into Parking.
                actions.Initialize(config);
                actions.PreselectAction("PanLeft(Camera=2, Speed=40)");
                Assert.Equal("Parking", ((MediaChannelInfoStruct)actions.SelectedAction.ActionParameters[0].ParameterValue).Name);
                Assert.Equal(40, actions.SelectedAction.ActionParameters[1].ParameterValue);
            });
        }

        [Fact]
        public void TypedValuesAreFormattedAsActionText()
        {
            WithSetup(config =>
            {
                // Text with no arguments still yields all the action's parameters, which are then
                // set by name.
                var action = new ActionInfo("NPRRawData()", config);
                ParameterInfo Parameter(string name) => action.ActionParameters.Single(p => p.Name == name);
                Parameter("PlateNo").ParameterValue = "AB 123";
                Parameter("Channel").ParameterValue = config.MediaChannels.Single(c => c.Name == "Parking");
                // The offset is kept and written after the time as +01:00.
                Parameter("TimeStamp").ParameterValue = new DateTimeOffset(2024, 5, 1, 13, 45, 10, TimeSpan.FromHours(1));
                // Written as four six-digit zero-padded numbers: 10, 20, 300, 400 give
                // 000010000020000300000400.
                Parameter("ZoneRect").ParameterValue = new TPlcRect { Left = 10, Top = 20, Right = 300, Bottom = 400 };
                Parameter("Weight").ParameterValue = 7;
                Parameter("CurBest").ParameterValue = true;

                string text = null;
                action.AsActionString(ref text);
                // Strings are quoted, a channel is written as its number, quoted name and number
                // again, and booleans are lower-case.
                Assert.Equal("NPRRawData(PlateNo=\"AB 123\",Channel=2 \"Parking\" 2,TimeStamp=2024-05-01 13:45:10+01:00,"
                             + "ZoneRect=000010000020000300000400,Weight=7,CurBest=true)", text);
                // This message class adds the "@ " prefix, the same form the parser accepted
                // above.
                action.AsActionString(ref text, MessageClass.ElleviaMatchAction);
                Assert.StartsWith("@ NPRRawData(PlateNo=", text);
            });
        }
    }
}
