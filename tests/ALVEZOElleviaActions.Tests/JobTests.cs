/*
 * Checks the typed action layer: building actions by name or code, a reflection sweep over every
 * typed action class, conversion between text, bytes and event data, dispatch to typed events, the
 * enumerated catalogue, the packed PLC time format, parameter listing and filtering, and the
 * interface version and priority level. The helpers at the end serve the sweep: TypedActions finds
 * the classes, BuildTyped calls each one's longest constructor with values from Sample, and Text
 * turns values into strings so instances without value equality can be compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.PLC.Extensions;
using Xunit;

namespace ALVEZOElleviaActions.Tests
{
    /// <summary>One test per job of part 008, through the stand-in of the native action library.</summary>
    public class JobTests
    {
        /// <summary>
        /// A fixed time with a +2 hour offset and nonzero milliseconds, so conversions are checked
        /// for both offset and millisecond precision.
        /// </summary>
        internal static readonly DateTimeOffset Time = new DateTimeOffset(2024, 5, 1, 13, 45, 10, 123, TimeSpan.FromHours(2));

        [Fact]
        public void CreateByNameOrCodeAndUseParametersByName()
        {
            // Creating by name and by code must agree on code, name and class.
            using var byName = new ElleviaAction("PanLeft");
            var byCode = new ElleviaAction(ActionCode.Code.PanLeft);
            Assert.Equal(ActionCode.Code.PanLeft, byName.ActionCode);
            Assert.Equal("PanLeft", byCode.ActionName);
            Assert.Equal(ActionClass.Code.CameraControl, byCode.ActionClassCode);
            Assert.Equal("CameraControl", byCode.ActionClassName);

            // Parameters are reached by name: setting one creates it, Erase removes it, and Length
            // counts only those that exist.
            byName.Parameters["Speed"].SetAsNumeric32Bit(4);
            Assert.True(byName.Parameters["Speed"].Exists());
            Assert.Equal(4, byName.Parameters["Speed"].AsNumeric32Bit());
            Assert.Equal(ParameterType.Numeric32Bit, byName.Parameters["Speed"].ParameterType);
            Assert.Equal(1, byName.Parameters.Length);
            byName.Parameters["Speed"].Erase();
            Assert.False(byName.Parameters["Speed"].Exists());
        }

        [Fact]
        public void EveryTypedActionKeepsItsMandatoryParameters()
        {
            var typed = TypedActions().ToList();
            // The counts 428 and 23 pin the catalogue, so adding or removing a typed action or
            // class fails here until the numbers are changed.
            Assert.Equal(428, typed.Count);
            var groups = new HashSet<ActionClass.Code>();
            foreach (var type in typed)
            {
                var action = BuildTyped(type, out var ctor, out var args);
                // The parameterless constructor gives the same action with no parameters set, the
                // baseline for the Exists checks.
                var empty = (ElleviaAction)Activator.CreateInstance(type);
                groups.Add(action.ActionClassCode);
                Assert.Equal(type.Name, action.ActionName);
                // The class name must equal the last namespace segment, e.g.
                // ALVEZO.Ellevia.Actions.CameraControl gives CameraControl.
                Assert.Equal(type.Namespace.Split('.').Last(), action.ActionClassName);
                // Constructor parameters are paired with sample values by position; each parameter
                // name needs a matching NameExists method and Name property on the class.
                foreach (var (p, value) in ctor.GetParameters().Zip(args, (p, v) => (p, v)))
                {
                    var exists = type.GetMethod(p.Name + "Exists");
                    Assert.True((bool)exists.Invoke(action, null), type.Name + "." + p.Name);
                    Assert.False((bool)exists.Invoke(empty, null), type.Name + "." + p.Name);
                    // Values are compared through Text, since the TPlc classes compare by
                    // reference.
                    Assert.Equal(Text(value), Text(type.GetProperty(p.Name).GetValue(action)));
                }
            }
            Assert.Equal(23, groups.Count);

            // TPlcMediaChannelID takes channel ID, global number and name, in that order.
            var pan = new PanLeft(new TPlcMediaChannelID(7, 12, "Cam 12"), 3);
            Assert.Equal(12, pan.Camera.GlobalNo);
            Assert.Equal(3, pan.Speed);
            Assert.True(pan.SpeedExists());
        }

        [Fact]
        public void ActionsGoToBytesAndTextAndBack()
        {
            var pan = new PanLeft(new TPlcMediaChannelID(7, 12, "Cam 12"), 3);
            pan.Parameters["ClientHost"].SetAsString("host");

            // The camera renders as global number, quoted name, then channel ID; the generic
            // ClientHost follows the action's own parameters.
            Assert.Equal("PanLeft(Camera=12 \"Cam 12\" 7,Speed=3,ClientHost=\"host\")", pan.ActionText);
            Assert.Equal(pan.ActionText, ElleviaAction.Create(pan.ActionText).ActionText);
            Assert.Equal(pan.ActionText, ElleviaAction.Create(pan.PlainText).ActionText);
            // The implicit conversion to byte[] gives the same bytes as BinaryBuffer and as the
            // event data payload.
            byte[] bytes = pan;
            Assert.Equal(bytes, pan.BinaryBuffer);
            Assert.Equal(pan.ActionText, ElleviaAction.Create(bytes).ActionText);
            Assert.Equal(pan.ActionText, ElleviaAction.Create(pan.EventData).ActionText);
            Assert.Equal(bytes, pan.EventData.EventData);

            using var text = ElleviaAction.Create(pan.ActionText);
            // Wrapping the parsed core action in PanLeft recovers channel name and ID, not just
            // the global number.
            var read = new PanLeft(text.Action);
            Assert.Equal("Cam 12", read.Camera.ChannelName);
            Assert.Equal(7, read.Camera.ChannelID);
        }

        [Fact]
        public void DispatchRaisesTheTypedEvent()
        {
            var dispatcher = new Dispatcher();
            PanLeft raised = null;
            ElleviaAction unknown = null;
            dispatcher.PanLeft += (sender, action) => raised = action;
            dispatcher.UnknownAction += (sender, action) => unknown = action;

            // PanRight has its own typed event with no subscriber, so neither handler fires:
            // UnknownAction is no fallback for known actions.
            dispatcher.Dispatch(new ElleviaAction(ActionCode.Code.PanRight));
            Assert.Null(raised);
            Assert.Null(unknown);

            // Camera=4 with no name or channel ID still yields GlobalNo 4.
            using var pan = ElleviaAction.Create("PanLeft(Camera=4,Speed=9)");
            dispatcher.Dispatch(pan);
            Assert.Equal(9, raised.Speed);
            Assert.Equal(4, raised.Camera.GlobalNo);
        }

        [Fact]
        public void TheCatalogueIsEnumerated()
        {
            var catalogue = new TElleviaActionsRegistration();
            catalogue.Enumerate();

            // Action classes must come in the order of the ActionClass.Code enum, while actions
            // are compared as sorted sets of codes.
            Assert.Equal(Enum.GetNames(typeof(ActionClass.Code)), catalogue.ActionClasses.Select(i => i.Name));
            Assert.Equal(Enum.GetValues(typeof(ActionCode.Code)).Cast<ActionCode.Code>().OrderBy(x => x), catalogue.Actions.Select(i => i.ActionCode).OrderBy(x => x));
            var pan = catalogue.Actions.Single(i => i.ActionCode == ActionCode.Code.PanLeft);
            Assert.Equal(("PanLeft", "Pan left", ActionClass.Code.CameraControl), (pan.Name, pan.PlainName, pan.ActionClass));
            Assert.Equal(new[] { ("Camera", ParameterType.MediaChannel), ("Speed", ParameterType.Numeric32Bit) }, pan.Parameters.Select(i => (i.Name, i.ParameterType)));
            Assert.Contains(catalogue.GenericParameters, i => i.Name == "ClientHost");
            // Enum values are listed per enum type; for PlcExportAbort both names and values must
            // match the C# enum in order.
            var abort = catalogue.EnumValues.Where(i => i.EnumType == ParameterFlag.EnumPlcExportAbort).ToList();
            Assert.Equal(Enum.GetNames(typeof(PlcExportAbort)), abort.Select(i => i.Name));
            Assert.Equal(Enum.GetValues(typeof(PlcExportAbort)).Cast<int>(), abort.Select(i => i.EnumValue));
        }

        [Fact]
        public void PlcTimeConvertsToAndFromDateTimeOffset()
        {
            // The packed time holds the negated UTC offset in minutes in the top 16 bits and
            // milliseconds since 1601 UTC in the low 48; for +2 hours the top part is -120.
            long plc = ElleviaAct.ConvertDateTime(Time);
            Assert.Equal(-120L, plc >> 48);
            Assert.Equal(Time.ToFileTime() / 10000, plc & ((1L << 48) - 1));
            // DateTimeOffset equality compares only the instant, hence the separate check that the
            // +2 hour offset is restored.
            var back = ElleviaAct.ConvertDateTime(plc);
            Assert.Equal(Time, back);
            Assert.Equal(Time.Offset, back.Offset);
        }

        [Fact]
        public void ParametersAreRenderedAndFiltered()
        {
            using var action = new ElleviaAction("CustomAction");
            action.Parameters.Add("Int", 42L);
            action.Parameters.Add("String", "text");
            action.Parameters.Add("ClientHost", "host");
            // Get returns true and the value when the stored parameter fits the out type.
            Assert.True(action.Parameters["Int"].Get(out long number));
            Assert.Equal(42, number);
            Assert.True(action.Parameters["String"].Get(out object text));
            Assert.Equal("text", text);
            Assert.Equal("42", action.Parameters.AsPlainValue("Int"));

            // GetEventParameters leaves out the generic ClientHost; GetEventParametersEx with
            // showAuditParameters adds it under its plain name Client host.
            var shown = action.EventData.GetEventParameters().ToList();
            Assert.Equal(new[] { new KeyValuePair<string, string>("Int", "42"), new KeyValuePair<string, string>("String", "text") }, shown);
            var all = action.EventData.GetEventParametersEx(showAuditParameters: true).Select(t => t.Item1.Key).ToList();
            Assert.Equal(new[] { "Int", "String", "Client host" }, all);

            // A parameter that is both the action's own and generic is listed once.
            using var video = new ElleviaAction("VideoResult");
            video.Parameters["StringFieldA"].SetAsString("a");
            Assert.Single(video.Action.GetEventParameters());

            // The clone is edited on its own: removals leave the original's three parameters, and
            // RemoveParameterIf with a false predicate keeps String, so one is left.
            var clone = action.Action.Clone();
            clone.RemoveParameters("Int", "ClientHost");
            clone.RemoveParameterIf(() => false, "String");
            Assert.Equal(1, clone.GetNumberOfParameters());
            Assert.Equal(3, action.Parameters.Length);

            using var settings = new ElleviaAction("SystemSettingsChanged");
            // A resource shows a name looked up for its ID, not the name passed in: this ID shows
            // as Rest of time, not all day.
            settings.Parameters["TimeRange"].SetAsResource(new TPlcResourceID(new Guid("baa41e7c-9328-427e-943d-a66b44ef2fdb"), "all day"));
            Assert.Equal("Rest of time", settings.Parameters.AsPlainValue("TimeRange"));
            // Channels show as name then global number in brackets; rectangles as
            // (Left,Top)-(Right,Bottom).
            Assert.Equal("Cam (12)", new TPlcMediaChannelID(1, 12, "Cam").AsPlain());
            Assert.Equal("(1,2)-(3,4)", new TPlcRect { Left = 1, Top = 2, Right = 3, Bottom = 4 }.AsPlain());
        }

        [Fact]
        public void InterfaceVersionDateAndPriorityLevel()
        {
            // The managed constants must match what the native library reports.
            Assert.Equal(ElleviaActionsAPI.Version, ElleviaActionsDll.InterfaceVersion);
            Assert.Equal(ElleviaActionsAPI.Date, ElleviaActionsDll.InterfaceDate);
            // The level that was set must be the level read back.
            Assert.True(ElleviaAct.SetPriorityLevel(ActionPriority.Priority3));
            Assert.True(ElleviaAct.GetPriorityLevel(out ActionPriority level));
            Assert.Equal(ActionPriority.Priority3, level);
        }

        // The typed action classes (those made by name; the dispatcher's VEPConfigurationChanged is not).
        internal static IEnumerable<Type> TypedActions()
        {
            // GetConstructor(Type.EmptyTypes) only finds public constructors, so classes without a
            // public parameterless one are left out.
            return typeof(ElleviaAction).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ElleviaAction)) && t.GetConstructor(Type.EmptyTypes) != null);
        }

        // A typed action made by its fullest constructor from sample values.
        internal static ElleviaAction BuildTyped(Type type, out ConstructorInfo ctor, out object[] args)
        {
            // Constructors taking an IGCoreAction wrap an existing action and are skipped; of the
            // rest, the one with most parameters sets the most values.
            ctor = type.GetConstructors().Where(c => c.GetParameters().All(p => p.ParameterType != typeof(IGCoreAction))).OrderByDescending(c => c.GetParameters().Length).First();
            args = ctor.GetParameters().Select(p => Sample(p.ParameterType)).ToArray();
            return (ElleviaAction)ctor.Invoke(args);
        }

        internal static object Sample(Type type)
        {
            if (type == typeof(int)) return 7;
            // 1L << 40 lies outside the Int32 range, so a long cut to 32 bits would show.
            if (type == typeof(long)) return 1L << 40;
            if (type == typeof(double)) return 2.5;
            if (type == typeof(bool)) return true;
            // The string holds a quote and a comma, which the text form must escape.
            if (type == typeof(string)) return "a \"b\", c";
            if (type == typeof(DateTimeOffset)) return Time;
            if (type == typeof(Guid)) return new Guid("0F8FAD5B-D9CB-469F-A165-70867728950E");
            if (type == typeof(TPlcMediaChannelID)) return new TPlcMediaChannelID(5, 12, "Cam");
            if (type == typeof(TPlcResourceID)) return new TPlcResourceID(new Guid("7C9E6679-7425-40DE-944B-E07FC1F90AE7"), "Res");
            if (type == typeof(TPlcEventTypeID)) return new TPlcEventTypeID(3, "Ev");
            if (type == typeof(TPlcRect)) return new TPlcRect { Left = 1, Top = 2, Right = 300, Bottom = 400 };
            if (type == typeof(TPlcVideoResultData[])) return new[] { new TPlcVideoResultData { Rect = new TPlcRect { Left = 1, Top = 2, Right = 3, Bottom = 4 }, Color = 0xFF00, Text = "plate" } };
            // Enums take their last value, so an unset value of zero would not pass the check.
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
            // Any other parameter type throws with its name, so a new type must be added here
            // first.
            throw new ArgumentException(type.FullName);
        }

        // Compares values by content (the TPlc ID types are classes without Equals).
        internal static string Text(object value)
        {
            // TPlc types are flattened field by field; other values use the invariant culture so
            // 2.5 never renders with a comma.
            switch (value)
            {
                case TPlcMediaChannelID c: return $"{c.ChannelID} {c.GlobalNo} {c.ChannelName}";
                case TPlcResourceID r: return $"{r.ResourceID} {r.ResourceName}";
                case TPlcEventTypeID e: return $"{e.EventTypeID} {e.EventName}";
                case TPlcRect r: return $"{r.Left} {r.Top} {r.Right} {r.Bottom}";
                case TPlcVideoResultData[] d: return string.Join(";", d.Select(x => Text(x.Rect) + $" {x.Color} {x.Text}"));
                // The round-trip format keeps ticks and offset, so two times differing only in
                // offset give different text.
                case DateTimeOffset t: return t.ToString("o");
                default: return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
