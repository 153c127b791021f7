/*
 * Checks the event wizard's rules against a server host: how a numbered series expands the name
 * template, what makes a series invalid, that a name already in use is refused, and how digital
 * contact series name their events. Each test builds a fresh wizard through JobTests.Wizard inside
 * a Host that is disposed at the end. It then drives the wizard only through its settings models,
 * the expanded series enumeration and the save command.
 */
using System.Linq;
using Ellevia.GSharedUtilitiesNET;
using EventWizard.Models;
using Xunit;

namespace EventWizard.Tests
{
    /// <summary>The rules the event series and their names rest on.</summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        [Fact]
        public void TheNameTemplateTakesTheNumberBeforeOrAfterItAndANumberSeriesNeedsAStep()
        {
            using (var host = new Host())
            {
                var wizard = JobTests.Wizard(host);
                SerialEventModel series = wizard.SerialEventSettings;
                series.Mode = SerialEventMode.ForEachNumber;
                // Start 5, step 3 and count 3 give 5, 8 and 11, because each number adds the step
                // to the one before it.
                series.Numbers.Start = 5;
                series.Numbers.Step = 3;
                series.Numbers.Count = 3;
                EventMultiName name = wizard.EventSettings.Name;
                name.Template = "Gate ";

                // With the default insert mode the number goes in front of the template, so the
                // template's trailing space ends each name.
                Assert.Equal(new[] { "5Gate ", "8Gate ", "11Gate " }, name.Cast<string>());
                // Prefix makes the template the prefix, so the number follows it.
                name.InsertMode = MultiStringInsertMode.Prefix;
                // The expanded names also reach every event the series enumeration produces, not
                // only the name model's own list.
                Assert.Equal(new[] { "Gate 5", "Gate 8", "Gate 11" }, wizard.SerialEventEnumerable.Select(e => e.EventSettings.Name));

                series.Numbers.Step = 0;
                Assert.False(series.Valid);
                // The error for a property is read through the model's indexer, keyed by the
                // property name.
                Assert.Equal("The step must not be zero.", series.Numbers["Step"]);
                series.Numbers.Step = 1;
                // A count of zero makes the series invalid, and the enumeration then yields no
                // event at all.
                series.Numbers.Count = 0;
                Assert.False(series.Valid);
                Assert.Empty(wizard.SerialEventEnumerable);
            }
        }

        [Fact]
        public void ANameAnEventAlreadyHasIsRefusedAndTheDefaultNameIsAFreeOne()
        {
            using (var host = new Host())
            {
                var wizard = JobTests.Wizard(host);
                EventMultiName name = wizard.EventSettings.Name;
                // The default template is a name no event has yet, and with no series it yields
                // exactly one event.
                Assert.Equal("Event 1", name.DefaultTemplate);
                Assert.True(name.Valid);
                Assert.Equal("Event 1", wizard.SerialEventEnumerable.Single().EventSettings.Name);

                // An existing event's name invalidates the whole event settings and disables
                // saving. The error is read by property through the indexer.
                name.Template = "video ALARM";
                Assert.False(wizard.EventSettings.Valid);
                Assert.Equal("The event name \"video ALARM\" is already in use.", name["Template"]);
                Assert.False(wizard.SaveCommand.CanExecute(null));

                // Alarm names are checked in the same way.
                wizard.AlarmSettings.Name.Template = "Door alarm";
                Assert.False(wizard.AlarmSettings.Name.Valid);
            }
        }

        [Fact]
        public void DigitalInputAndOutputSeriesNameTheirEventsByTheContact()
        {
            using (var host = new Host())
            {
                var wizard = JobTests.Wizard(host);
                SerialEventModel series = wizard.SerialEventSettings;
                EventMultiName name = wizard.EventSettings.Name;
                // The leading space separates the contact's name, inserted before the template,
                // from the rest.
                name.Template = " open";

                series.Mode = SerialEventMode.ForEachDigitalInput;
                // A digital input series with no inputs chosen is invalid.
                Assert.False(series.Valid);
                series.AddDigitalInputsCommand.Execute(wizard.Resources.DigitalInputs.Single());
                Assert.True(series.Valid);
                Assert.Equal("Door contact open", wizard.SerialEventEnumerable.Single().EventSettings.Name);

                series.Mode = SerialEventMode.ForEachDigitalOutput;
                // Switching to outputs yields no events until an output is added, and the inputs'
                // add command refuses an output.
                Assert.Empty(wizard.SerialEventEnumerable);
                Assert.False(series.AddDigitalInputsCommand.CanExecute(wizard.Resources.DigitalOutputs.Single()));
                series.DigitalOutputs.Add(wizard.Resources.DigitalOutputs.Single());
                // GlobalNumber inserts the contact's global number, here 2, where its name went
                // before.
                name.DigitalIOInsertItem = MultiStringDigitalIOInsertItem.GlobalNumber;
                Assert.Equal("2 open", wizard.SerialEventEnumerable.Single().EventSettings.Name);
            }
        }
    }
}
