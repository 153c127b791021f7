/*
 * Exercises the wrapper's typed actions: building one and reading its fields, encoding it to bytes
 * that the other action library parses, and decoding that library's bytes back into the typed
 * class. It also covers describing event data by name and value and dispatching to typed events.
 * Encoding and decoding go through Bytes, and Actions008 serves as the independent writer and
 * reader.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using Xunit;
using Actions008 = ALVEZO.Ellevia.Actions;

namespace ALVEZOElleviaWrapperActions.Tests
{
    // One test per job of part 019.
    public class JobTests
    {
        [Fact]
        public void CreateTypedActionAndReadItBack()
        {
            // The channel arguments are channel id 17, global number 3 and name "Gate", as the
            // decode test reads them back.
            var action = new GCore_Action_PanLeft(new ElleviaMediaChannelID(17, 3, "Gate"), 40);
            action.Properties["Comment"] = "note";

            Assert.Equal(GCoreActionCode.ac_PanLeft, action.ActionCode);
            Assert.Equal(3, action.aCamera.GlobalNo);
            Assert.Equal(40, action.aSpeed);
            Assert.Equal("note", action.GetProperties()["Comment"]);
        }

        [Fact]
        public void EncodeGivesTheBytesPart008Reads()
        {
            var action = new GCore_Action_PanLeft(new ElleviaMediaChannelID(17, 3, "Gate"), 40);

            using (var read = Actions008.ElleviaAction.Create(Bytes.Encode(action)))
            {
                // In the text form the camera appears as global number, quoted name, then channel
                // id.
                Assert.Equal("PanLeft(Camera=3 \"Gate\" 17,Speed=40)", read.ActionText);
            }
        }

        [Fact]
        public void DecodeGivesTheTypedActionWithItsValues()
        {
            // The typed action of the other library converts implicitly to byte[], which is what
            // makes this assignment compile.
            byte[] bytes = new Actions008.CameraControl.PanLeft(new ALVEZO.Ellevia.PLC.TPlcMediaChannelID(17, 3, "Gate"), 40);

            var action = Assert.IsType<GCore_Action_PanLeft>(Bytes.Decode(bytes));
            Assert.Equal(17, action.aCamera.ChannelID);
            Assert.Equal(3, action.aCamera.GlobalNo);
            Assert.Equal("Gate", action.aCamera.ChannelName);
            Assert.Equal(40, action.aSpeed);
        }

        [Fact]
        public void EventDataIsDescribedByNameAndValue()
        {
            var action = new GCore_Action_CustomAction(4711, "hello");
            action.Properties["Comment"] = "note";

            Assert.True(action.GetActionEventDescriptionList(out List<KeyValuePair<string, string>> list, out string name, out string code));
            Assert.Equal("CustomAction", name);
            Assert.Equal(((int)GCoreActionCode.ac_CustomAction).ToString(), code);
            // The Comment property is listed alongside the action's two parameters, in the
            // asserted order.
            Assert.Equal(new[] { "Comment=note", "Int=4711", "String=hello" }, list.ConvertAll(p => p.Key + "=" + p.Value));

            var record = new ElleviaPlcActionEventDataRecord();
            Assert.True(action.GetActionEventData(ref record));
            var raised = new List<string>();
            // Each raised description records its index. Index -1 carries the action name and its
            // numeric code, then 0, 1 and 2 follow the list's order.
            action.ActionEventDescription += (s, e) => raised.Add(e.Index + ":" + e.Name + "=" + e.Value);
            Assert.True(action.GetActionEventDescription(record, out bool complete));
            Assert.True(complete);
            Assert.Equal(new[] { "-1:CustomAction=" + (int)GCoreActionCode.ac_CustomAction, "0:Comment=note", "1:Int=4711", "2:String=hello" }, raised);

            Assert.True(ElleviaAction.GetActionEventDescriptionList(record, out List<KeyValuePair<string, string>> fromRecord));
            // The record alone yields the same list, so the names and values travel inside the
            // record.
            Assert.Equal(list, fromRecord);
        }

        [Fact]
        public void DispatchRaisesTheTypedEventWithASnapshot()
        {
            var dispatcher = new ElleviaActionDispatcher();
            var seen = new List<GCore_Action_UserLoginEventArgs>();
            dispatcher.OnUserLogin += (s, e) => seen.Add(e);
            var login = new GCore_Action_UserLogin("anna", null, "host", null, ElleviaPlcClientType.pctGscSetup, null);

            Assert.True(dispatcher.Dispatch(login));
            // Changing the action after Dispatch does not alter the arguments already recorded
            // ("anna"); only the arguments built afterwards see "bert".
            login.aUser1 = "bert";
            dispatcher.raise_OnUserLogin(this, new GCore_Action_UserLoginEventArgs(login));

            Assert.Equal(new[] { "anna", "bert" }, seen.ConvertAll(e => e.aUser1));
            Assert.Equal(ElleviaPlcClientType.pctGscSetup, seen[0].aClientType);
            // Dispatch returns false for the logout action in this set-up, where only OnUserLogin
            // has a handler.
            Assert.False(dispatcher.Dispatch(new GCore_Action_UserLogout("anna", null, "host", null, null, null)));
        }
    }
}
