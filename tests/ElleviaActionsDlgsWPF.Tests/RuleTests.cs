/*
 * Checks how ActionInfo turns action text into typed parameters and writes them back out. Enum
 * values are written as their number, unknown actions get no parameter list, and unreadable values
 * are left out of the written text. Stored times and rectangles come back unchanged, and editor
 * strings are converted according to the parameter type. Tests that need the setup's action
 * catalogue run inside JobTests.WithSetup, which hands them a configuration; the others pass null.
 * Both AsString and AsActionString are compared, so the two writers must agree.
 */
using System.Collections.Generic;
using System.Linq;
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF.Extensions;
using Xunit;

namespace ElleviaActionsDlgsWPF.Tests
{
    /// <summary>The rules the action model, the parser and the formatter rest on.</summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        /// <summary>The values of one enumeration as the library lists them.</summary>
        class EnumValues : List<TGCoreEnumPlainInfo>, IGCoreActionEnumerateEnums
        {
            /// <summary>
            /// Called once for each enum value by EnumerateEnumValuesInterface, so the list holds
            /// the values in the order they are passed in.
            /// </summary>
            public void Enumerate(ref TGCoreEnumPlainInfo info) { Add(info); }
        }

        /// <summary>
        /// Wraps the ref-parameter writer so a test can compare its result directly. The text
        /// starts as null, so a writer that sets nothing yields null.
        /// </summary>
        static string ActionText(ActionInfo action)
        {
            string text = null;
            action.AsActionString(ref text);
            return text;
        }

        [Fact]
        public void EnumParametersAreWrittenByNumberAndPlainNumbersStayNumbers()
        {
            var states = new EnumValues();
            // Fills states with the named values of the digital-output-state enum, so the test can
            // pick Toggle by its name instead of hard-coding its number.
            ElleviaAct.EnumerateEnumValuesInterface(states, ParameterType.Numeric32Bit, ParameterFlag.EnumDigitalOutputState);
            var output = new ActionInfo("SetDigitalOutput()", null);
            Assert.Equal(ParameterFlag.EnumDigitalOutputState, output.ActionParameters[1].Flags);
            // The enum info object is assigned, not a number, and the writer must still emit the
            // numeric value, which is 2 for Toggle.
            output.ActionParameters[1].ParameterValue = states.Single(s => s.Name == "Toggle");
            Assert.Equal("SetDigitalOutput(State=2)", output.AsString());
            Assert.Equal("SetDigitalOutput(State=2)", ActionText(output));

            // Weight in NPRRawData is flagged Unavailable. A number given for it in the text must
            // still be read as the integer 7, not dropped or turned into an enum.
            JobTests.WithSetup(config =>
            {
                var weight = new ActionInfo("NPRRawData(Weight=7)", config).ActionParameters.Single(p => p.Name == "Weight");
                Assert.Equal(ParameterFlag.Unavailable, weight.Flags);
                Assert.Equal(7, weight.ParameterValue);
            });
        }

        [Fact]
        public void OnlyTheCenterPLCAndAuditGenericParametersAreListed()
        {
            var actions = new ActionCollection();
            actions.Initialize(new object());
            // Only these names pass out of the whole parameter catalogue, and their order is part
            // of the expectation.
            Assert.Equal(new[] { "PLCServer", "TargetPLCServer" }, actions.CenterPLCParameters.Select(p => p.Name));
            Assert.Equal(new[] { "ClientAccount", "ClientHost", "ClientType", "User1", "User2" },
                         actions.GenericAuditParameters.Select(p => p.Name));
        }

        [Fact]
        public void TextTheCatalogueDoesNotKnowSetsNothing()
        {
            JobTests.WithSetup(config =>
            {
                // An action name that is missing from the catalogue leaves ActionParameters null
                // rather than empty, so callers must check for null.
                Assert.Null(new ActionInfo("NoSuchAction(Int=1)", config).ActionParameters);
                var unreadable = new ActionInfo("CustomAction(Int=one)", config);
                // A known action with an unreadable value still gets its full parameter list, two
                // entries here, each marked not valid. The writer leaves invalid parameters out,
                // which gives an empty argument list.
                Assert.Equal(2, unreadable.ActionParameters.Count);
                Assert.All(unreadable.ActionParameters, p => Assert.False(p.ParameterValid));
                Assert.Equal("CustomAction()", unreadable.AsString());
            });
        }

        [Fact]
        public void StoredTimesAndRectanglesAreWrittenBackAsRead()
        {
            JobTests.WithSetup(config =>
            {
                // The timestamp and the 24-digit rectangle must come back character for character,
                // so their parsing and formatting must be exact inverses.
                const string text = "NPRRawData(TimeStamp=2024-05-01 13:45:10,ZoneRect=000010000020000300000400,Weight=7)";
                Assert.Equal(text, new ActionInfo(text, config).AsString());
            });
        }

        [Fact]
        public void EditorTextIsConvertedByParameterType()
        {
            var result = new ActionInfo("VideoResult()", null);
            result.ActionParameters.Single(p => p.Name == "Int32FieldA").ParameterValue = "7";
            // Free text for a data set is split into numbers and a quoted label. In the expected
            // output the fourth number, 5, is moved to the front, the single quotes become double
            // quotes, and the trailing ", 1 2" is dropped.
            result.ActionParameters.Single(p => p.Name == "ResultDataSet").ParameterValue = "10 20 110 5 255 'Label', 1 2";
            Assert.Equal("VideoResult(Int32FieldA=7,ResultDataSet=[5 10 20 110 255 \"Label\"])", ActionText(result));

            var plate = new ActionInfo("NPRRawData()", null);
            // The rectangle text "20 10 400 300" is written as four six-digit fields in the order
            // 10, 20, 300, 400, so the first two and the last two numbers swap places.
            plate.ActionParameters.Single(p => p.Name == "ZoneRect").ParameterValue = "20 10 400 300";
            Assert.Equal("NPRRawData(ZoneRect=000010000020000300000400)", ActionText(plate));

            var backup = new ActionInfo("EventBackupStarted()", null);
            // Text that is not a GUID is not rejected or left out; the parameter is still written,
            // as an empty GUID.
            backup.ActionParameters.Single(p => p.Name == "JobID").ParameterValue = "not a guid";
            Assert.Equal("EventBackupStarted(JobID=00000000-0000-0000-0000-000000000000)", ActionText(backup));
        }
    }
}
