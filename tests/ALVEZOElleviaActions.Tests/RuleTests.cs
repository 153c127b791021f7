/*
 * Checks the conversion rules the typed action classes rely on. Every constructor parameter type
 * must come back unchanged after a round trip through action text and through the binary buffer,
 * and text in the forms the dialogs produce must parse. Enum parameters must keep their flag and
 * readable name, and absent parameters must read as empty defaults. Unknown or malformed actions
 * must not be created, and date values must keep their time-zone offset. Each test builds actions
 * through ElleviaAction or a typed subclass and compares the values read back through the
 * parameter accessors.
 */
using System;
using System.Linq;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.PLC.Extensions;
using Xunit;

namespace ALVEZOElleviaActions.Tests
{
    /// <summary>The rules the jobs rest on: parameter types, enums, missing values, errors, time.</summary>
    public class RuleTests
    {
        [Fact]
        public void EveryParameterTypeSurvivesBytesAndText()
        {
            // Collects the property type of every constructor parameter across all typed actions,
            // so the last assertion can count how many distinct non-enum types were exercised.
            var seen = new System.Collections.Generic.HashSet<Type>();
            foreach (var type in JobTests.TypedActions())
            {
                // Besides the action, this yields the constructor it was built with; that
                // constructor's parameter names are then used as property names.
                var action = JobTests.BuildTyped(type, out var ctor, out var args);
                // The constructor that wraps an existing IGCoreAction is invoked on both re-parsed
                // copies, so they are read through the same typed properties as the original.
                var native = type.GetConstructor(new[] { typeof(IGCoreAction) });
                using var text = ElleviaAction.Create(action.ActionText);
                using var bytes = ElleviaAction.Create(action.BinaryBuffer);
                var fromText = (ElleviaAction)native.Invoke(new object[] { text.Action });
                var fromBytes = (ElleviaAction)native.Invoke(new object[] { bytes.Action });
                foreach (var p in ctor.GetParameters())
                {
                    // The property is found by the parameter's name, so each constructor parameter
                    // needs a property of exactly that name; otherwise property is null and the
                    // next line throws.
                    var property = type.GetProperty(p.Name);
                    seen.Add(property.PropertyType);
                    Assert.Equal(JobTests.Text(property.GetValue(action)), JobTests.Text(property.GetValue(fromText)));
                    Assert.Equal(JobTests.Text(property.GetValue(action)), JobTests.Text(property.GetValue(fromBytes)));
                }
            }
            // The figure 12 must change whenever a typed action gains or loses a non-enum
            // parameter type; enum types are left out of the count.
            Assert.Equal(12, seen.Count(t => !t.IsEnum));
        }

        [Fact]
        public void TextWrittenByTheActionDialogsIsRead()
        {
            // The forms part 003 writes: numbers, raw strings, local times, upper-case GUIDs,
            // event names, channel numbers and six-digit rectangle edges.
            using var action = ElleviaAction.Create("@ CustomAction(Int=12,String=two words, one comma)");
            // The unquoted string is read whole, including its comma and space, and is not split
            // where the next parameter would start.
            Assert.Equal("two words, one comma", action.Parameters["String"].AsString());
            Assert.Equal(12, action.Parameters["Int"].AsNumeric64Bit());
            // The leading "@ " still yields a message of the ElleviaAction class.
            Assert.Equal(MessageClass.ElleviaAction, action.Action.GetMessageClass());

            using var clock = ElleviaAction.Create("SetClock(Date=2024-05-01 13:45:10)");
            var time = clock.Parameters["Date"].AsDateTime();
            Assert.Equal(new DateTime(2024, 5, 1, 13, 45, 10), time.DateTime);
            // A time written without an offset is read as local time, so its offset is the local
            // zone's offset at that moment.
            Assert.Equal(TimeZoneInfo.Local.GetUtcOffset(time.DateTime), time.Offset);

            using var lpr = ElleviaAction.Create("LPRRecognition(ZoneRect=000010000020000300000400)");
            // The value splits into four six-digit groups, 000010, 000020, 000300 and 000400,
            // giving left 10, top 20, right 300 and bottom 400.
            var zone = lpr.Parameters["ZoneRect"].AsRect();
            Assert.Equal(("10", "20", "300", "400"), (zone.Left.ToString(), zone.Top.ToString(), zone.Right.ToString(), zone.Bottom.ToString()));
            using var start = ElleviaAction.Create("StartEvent(TypeID=Door alarm)");
            var ev = start.Parameters["TypeID"].AsEventType();
            Assert.Equal("Door alarm", ev.EventName);
        }

        [Fact]
        public void EnumParametersCarryTheirFlagAndPlainName()
        {
            using var abort = new ElleviaAction("CancelExport");
            var typed = new CancelExport(abort.Action) { AbortFlag = PlcExportAbort.NoUserRights };
            // Setting the typed enum property tags the parameter with the enum's flag. AsEnum then
            // gives its integer, and AsPlainValue gives the display text.
            Assert.Equal(ParameterFlag.EnumPlcExportAbort, typed.Parameters["AbortFlag"].ParameterFlags);
            Assert.Equal((int)PlcExportAbort.NoUserRights, typed.Parameters["AbortFlag"].AsEnum());
            Assert.Equal("No user rights", typed.Parameters["AbortFlag"].AsPlainValue());
            // PlainText writes the enum's member name and ActionText writes its integer; the next
            // two lines show that the name form parses back to the same enum value.
            Assert.Contains("AbortFlag=NoUserRights", typed.PlainText);
            Assert.Contains("AbortFlag=" + (int)PlcExportAbort.NoUserRights, typed.ActionText);
            using var read = ElleviaAction.Create(typed.PlainText);
            Assert.Equal(PlcExportAbort.NoUserRights, new CancelExport(read.Action).AbortFlag);
        }

        [Fact]
        public void MissingParametersReadAsAbsent()
        {
            using var action = new ElleviaAction("CustomAction");
            action.Parameters["String"].SetAsString("x");
            var missing = action.Parameters["Int"];
            // Reading "Int" before it is set does not create it: the parameter reports Unavailable
            // and reads as 0 or null, and Get returns false.
            Assert.False(missing.Exists());
            Assert.Equal(ParameterType.Unavailable, missing.ParameterType);
            Assert.Equal(0, missing.AsNumeric64Bit());
            Assert.Null(action.Parameters["Nothing"].AsString());
            Assert.False(missing.Get(out object value));
            // Only "String" is listed, which confirms that the lookups of "Int" and "Nothing"
            // added no entries.
            Assert.Equal(new[] { "String" }, action.Action.GetEventParameters().Select(p => p.Key));
            // A value of another kind is refused, numbers convert.
            action.Parameters["String"].SetAsNumeric32Bit(5);
            // Setting a number on a string parameter is ignored, so the string keeps its value.
            Assert.Equal("x", action.Parameters["String"].AsString());
            action.Parameters["Int"].SetAsNumeric32Bit(5);
            // Setting a 32-bit number on the absent Int creates it, and it then reads as a float,
            // 5.0.
            Assert.Equal(5.0, action.Parameters["Int"].AsNumericFloat());
        }

        [Fact]
        public void UnknownActionsAreNotCreated()
        {
            // An unknown code such as 999, or an unknown name, still constructs an object, but one
            // whose Valid is false.
            Assert.False(new ElleviaAction((ActionCode.Code)999).Valid);
            Assert.False(new ElleviaAction("NoSuchAction").Valid);
            // Create returns null instead for an unknown name, a known action with a value of the
            // wrong kind (Speed=fast) and bytes that do not form an action.
            Assert.Null(ElleviaAction.Create("NoSuchAction(A=1)"));
            Assert.Null(ElleviaAction.Create("PanLeft(Speed=fast)"));
            Assert.Null(ElleviaAction.Create(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }));
        }

        [Fact]
        public void TimeBiasIsMinusTheOffset()
        {
            var west = new DateTimeOffset(1990, 12, 31, 23, 59, 59, 999, TimeSpan.FromHours(-5.5));
            long plc = ElleviaAct.ConvertDateTime(west);
            // With an offset of -5.5 hours the bias is minus the offset in minutes: -(-330) = 330,
            // kept in the bits above bit 48.
            Assert.Equal(330, plc >> 48);
            // DateTimeOffset equality compares only the UTC instant, so the next line checks
            // separately that the offset is restored too.
            Assert.Equal(west, ElleviaAct.ConvertDateTime(plc));
            Assert.Equal(west.Offset, ElleviaAct.ConvertDateTime(plc).Offset);
            // A zero-offset value at that starting instant converts to 0.
            Assert.Equal(0, ElleviaAct.ConvertDateTime(new DateTimeOffset(1601, 1, 1, 0, 0, 0, TimeSpan.Zero)));

            var action = new ElleviaAction("SetClock");
            action.Parameters["Date"].SetAsDateTime(west);
            // ActionText writes milliseconds and the offset, and parsing that text back keeps the
            // offset.
            Assert.Contains("Date=1990-12-31 23:59:59.999-05:30", action.ActionText);
            using var back = ElleviaAction.Create(action.ActionText);
            Assert.Equal(west.Offset, back.Parameters["Date"].AsDateTime().Offset);
        }
    }
}
