/*
 * Checks, by reflection over every concrete subclass of ElleviaAction in its assembly, that each
 * action survives Bytes.Encode and Bytes.Decode with all its values, and that the dispatcher's
 * matching event carries those values. Sample builds constructor arguments by parameter type and
 * position, AssertSame compares results deeply, and Receive collects into Received whatever each
 * raised event hands it. Two further facts cover null values, kept time offsets and refused
 * unknown codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using Xunit;

namespace ALVEZOElleviaWrapperActions.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Carries milliseconds and a +2 hour offset so round trips must keep both; Sample shifts
        /// it by the parameter position in minutes.
        /// </summary>
        static readonly DateTimeOffset Time = new DateTimeOffset(2024, 5, 1, 13, 45, 10, 123, TimeSpan.FromHours(2));

        // A value of each parameter type, different per position.
        static object Sample(Type type, int i)
        {
            // Nullable parameters get a value of their underlying type, so an int? at position 2
            // receives 1002 just like an int would.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return "text " + i;
            if (type == typeof(int)) return 1000 + i;
            if (type == typeof(long)) return 50000000000L + i;
            if (type == typeof(double)) return 0.25 + i;
            if (type == typeof(bool)) return true;
            if (type == typeof(DateTimeOffset)) return Time.AddMinutes(i);
            if (type == typeof(Guid)) return Guid.NewGuid();
            // Takes the second declared member, or the first when the enum has only one, since 1 %
            // 1 is 0.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(1 % Enum.GetValues(type).Length);
            if (type == typeof(ElleviaMediaChannelID)) return new ElleviaMediaChannelID(70 + i, i, "channel " + i);
            if (type == typeof(ElleviaDigitalContactID)) return new ElleviaDigitalContactID(80 + i, i, "contact " + i);
            if (type == typeof(ElleviaResourceID)) return new ElleviaResourceID(Guid.NewGuid(), "resource " + i);
            if (type == typeof(ElleviaEventTypeID)) return new ElleviaEventTypeID(90 + i, "event type " + i);
            if (type == typeof(ElleviaRect)) return new ElleviaRect(1, 2, (short)(30 + i), 40);
            if (type == typeof(ElleviaVideoResultData[]))
                return new[] { new ElleviaVideoResultData(new ElleviaRect(1, 2, 3, 4), 0xFF00FF, "result " + i), new ElleviaVideoResultData() };
            // A constructor parameter of any other type stops the reflection test here, naming the
            // type.
            throw new NotSupportedException(type.FullName);
        }

        // Compares values, the ID types and arrays by their public properties.
        static void AssertSame(object expected, object actual, string what)
        {
            // Nulls, strings and value types are compared by Equals; a null on only one side fails
            // here.
            if (expected == null || actual == null || expected is string || expected.GetType().IsValueType)
            {
                Assert.True(Equals(expected, actual), what + ": " + expected + " != " + actual);
                return;
            }
            // Reference values must first match in runtime type, then arrays are compared element
            // by element and other objects property by property, recursing until plain values are
            // reached.
            Assert.Equal(expected.GetType(), actual.GetType());
            if (expected is Array a)
            {
                var b = (Array)actual;
                Assert.Equal(a.Length, b.Length);
                for (int i = 0; i < a.Length; i++) AssertSame(a.GetValue(i), b.GetValue(i), what + "[" + i + "]");
                return;
            }
            foreach (var p in expected.GetType().GetProperties())
                AssertSame(p.GetValue(expected), p.GetValue(actual), what + "." + p.Name);
        }

        static IEnumerable<PropertyInfo> Values(Type type)
        {
            // Selects properties whose names start with a lowercase a and that the class itself
            // declares, so properties declared on a base class are skipped.
            return type.GetProperties().Where(p => p.Name.StartsWith("a") && p.DeclaringType == type);
        }

        [Fact]
        public void EveryActionEncodesDecodesAndDispatchesWithAllItsValues()
        {
            var dispatcher = new ElleviaActionDispatcher();
            var handler = typeof(RuleTests).GetMethod(nameof(Receive), BindingFlags.NonPublic | BindingFlags.Instance);
            var types = typeof(ElleviaAction).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ElleviaAction)) && !t.IsAbstract).ToList();
            // Pins the number of concrete action classes, so adding or removing one fails here
            // until the count is updated.
            Assert.Equal(428, types.Count);

            foreach (var type in types)
            {
                // Strips the fixed class-name prefix; a class ending in SetClock gives SetClock,
                // which names both the event OnSetClock and the method raise_OnSetClock.
                string name = type.Name.Substring("GCore_Action_".Length);
                // Uses the constructor with the most parameters so every value the action holds is
                // set, each argument differing by its position.
                var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
                var action = (ElleviaAction)ctor.Invoke(ctor.GetParameters().Select((p, i) => Sample(p.ParameterType, i)).ToArray());

                var decoded = Bytes.Decode(Bytes.Encode(action));
                Assert.True(decoded != null && decoded.GetType() == type, name + " not decoded to its class");
                Assert.Equal(action.ActionCode, decoded.ActionCode);
                foreach (var p in Values(type))
                    AssertSame(p.GetValue(action), p.GetValue(decoded), name + "." + p.Name);

                var evt = typeof(ElleviaActionDispatcher).GetEvent("On" + name);
                Assert.True(evt != null, "no event On" + name);
                // Binds the instance method Receive, whose EventArgs parameter accepts each
                // event's own argument type, to whatever delegate type the event declares.
                var d = Delegate.CreateDelegate(evt.EventHandlerType, this, handler);
                evt.AddEventHandler(dispatcher, d);
                // Cleared per action so the Single check below sees only this dispatch.
                Received.Clear();
                Assert.True(dispatcher.Dispatch(decoded), name + " not dispatched");
                var args = Assert.Single(Received);
                Assert.Equal(type.Name + "EventArgs", args.GetType().Name);
                foreach (var p in args.GetType().GetProperties().Where(p => p.Name.StartsWith("a")))
                {
                    Assert.True(type.GetProperty(p.Name) != null, name + " has no " + p.Name);
                    // Event values are compared with the original action, not the decoded one, so
                    // a value lost in either encoding or dispatch shows up here.
                    AssertSame(type.GetProperty(p.Name).GetValue(action), p.GetValue(args), name + " event " + p.Name);
                }

                // Raising the event directly must reach the still-attached handler once more,
                // giving two entries; after the handler is removed a further raise leaves the
                // count at two.
                var raise = typeof(ElleviaActionDispatcher).GetMethod("raise_On" + name);
                Assert.True(raise != null, "no raise_On" + name);
                raise.Invoke(dispatcher, new object[] { this, args });
                Assert.Equal(2, Received.Count);
                evt.RemoveEventHandler(dispatcher, d);
                raise.Invoke(dispatcher, new object[] { this, args });   // nobody subscribes: nothing happens
                Assert.Equal(2, Received.Count);
                decoded.Dispose();
                action.Dispose();
            }
        }

        /// <summary>
        /// Shared by Receive and the dispatch checks; xUnit builds a new instance per fact, so each
        /// fact starts with it empty.
        /// </summary>
        readonly List<EventArgs> Received = new List<EventArgs>();
        void Receive(object sender, EventArgs e) { Received.Add(e); }

        [Fact]
        public void AbsentValuesStayAbsentAndTimesKeepTheirOffset()
        {
            // Null optional arguments must come back as null, while the given event name survives
            // the round trip.
            var started = new GCore_Action_EventStartedEx(12, new ElleviaEventTypeID(3, "Alarm"), null);
            var login = new GCore_Action_UserLogin("anna", null, null, null, null, null);

            var startedBack = Assert.IsType<GCore_Action_EventStartedEx>(Bytes.Decode(Bytes.Encode(started)));
            var loginBack = Assert.IsType<GCore_Action_UserLogin>(Bytes.Decode(Bytes.Encode(login)));

            Assert.Null(startedBack.aForeignKey);
            Assert.Equal("Alarm", startedBack.aTypeID.EventName);
            Assert.Equal("anna", loginBack.aUser1);
            Assert.Null(loginBack.aUser2);
            Assert.Null(loginBack.aClientType);

            var date = new GCore_Action_SetClock(Time);
            var dateBack = Assert.IsType<GCore_Action_SetClock>(Bytes.Decode(Bytes.Encode(date)));
            // DateTimeOffset equality compares only the instant, so the same moment at offset zero
            // would pass this line; the next assertion checks the +2 hour offset itself.
            Assert.Equal(Time, dateBack.aDate);
            Assert.Equal(Time.Offset, dateBack.aDate.Offset);
        }

        [Fact]
        public void UnknownCodesAreNeitherEncodedNorDecodedNorDispatched()
        {
            var action = new GCore_Action_CustomAction(1, "x");
            byte[] bytes = Bytes.Encode(action);
            BitConverter.GetBytes(999).CopyTo(bytes, 4);   // "GCA", kind byte, then the int32 code
            // A well-formed buffer whose code was overwritten with 999 decodes to null, as does a
            // three-byte buffer too short for the header.
            Assert.Null(Bytes.Decode(bytes));
            Assert.Null(Bytes.Decode(new byte[] { 1, 2, 3 }));

            // With the code set to ac_Unknown, Encode reports false even with a size of 100 given,
            // and the dispatcher returns false instead of raising an event.
            action.ActionCode = GCoreActionCode.ac_Unknown;
            uint size = 100;
            Assert.False(action.Encode(IntPtr.Zero, ref size));
            Assert.False(new ElleviaActionDispatcher().Dispatch(action));
        }
    }
}
