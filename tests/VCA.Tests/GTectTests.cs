/*
 * Tests of the VMD alarm overlay. Events built from alarm actions frame the picture while their
 * alarm is raised, and an event keeps its time and action after its alarm object is disposed. The
 * overlay reacts only to alarms of its own channel, and only while drawings are active. Framed
 * renders a grey 32 by 16 picture and counts it as framed when the corner turns red while the
 * centre stays grey.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Actions.VCA;
using ALVEZO.Ellevia.PLC;
using GLibNET.Utils;
using Xunit;

namespace VCA.Tests
{
    public class GTectTests
    {
        const int Grey = 0x808080, Red = 0xFF0000;
        static readonly DateTimeOffset Start = new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.FromHours(2));
        static readonly TPlcMediaChannelID Channel = new TPlcMediaChannelID(5, 3, "Cam");

        static IVCAEvent Event(DateTimeOffset time, IGCoreAction action)
        {
            var Time = new TGLibDateTime(time);
            Assert.Equal(0, VCAClientDll.CreateVCAEvent(ref Time, action, out IVCAEvent result));
            return result;
        }

        static IVCAGTectDraw_2 Draw()
        {
            Assert.Equal(0, VCAClientDll.CreateGTectDrawObject_2(out IVCAGTectDraw_2 draw));
            // The overlay is set up with 5, the first number of Channel, and sized to the 32 by 16
            // test picture.
            draw.Initialize(5);
            draw.SetClientRect(32, 16);
            return draw;
        }

        // whether the picture comes out framed by the overlay
        static bool Framed(object draw)
        {
            using (var picture = new Picture(32, 16, (x, y) => Grey))
            {
                picture.Render(draw);
                // The centre stays grey in every case, so only the border can show the overlay.
                Assert.Equal(Grey, picture[16, 8]);
                return picture[0, 0] == Red;
            }
        }

        [Fact]
        public void EventsFrameThePictureWhileTheirAlarmIsRaised()
        {
            using var alarm = new GTectVMDAlarm(Channel);
            using var finished = new GTectVMDAlarmFinished(Channel);
            var events = new[] { Event(Start, alarm.Action), Event(Start.AddSeconds(2), finished.Action) };
            var draw = Draw();
            // One second before the alarm the picture is not framed and one second after it is; at
            // three seconds, past the finished event at two, it is not framed.
            foreach (var (seconds, framed) in new[] { (-1, false), (1, true), (3, false) })
            {
                var at = new TGLibDateTime(Start.AddSeconds(seconds));
                draw.NotifyActions(ref at, (uint)events.Length, events);
                Assert.Equal(framed, Framed(draw));
            }
            // Only action codes the overlay needs pass this check: the VMD alarm does, system
            // start does not.
            Assert.True(VCAClientDll.IsGTectNeededActionCode((uint)ActionCode.Code.GTectVMDAlarm));
            Assert.False(VCAClientDll.IsGTectNeededActionCode((uint)ActionCode.Code.SystemStarted));
        }

        [Fact]
        public void EventKeepsItsTimeAndAction()
        {
            var alarm = new GTectAIAlarm();
            var ev = Event(Start, alarm.Action);
            // The alarm is disposed before the event is read, so the event must hold its own time
            // and action.
            alarm.Dispose();
            Assert.Equal(Start.DateTime, (DateTime)ev.GetStartTime());
            // GetAction returns an IUnknown pointer, which is turned back into the action
            // interface here.
            var action = (IGCoreAction)Marshal.GetObjectForIUnknown(ev.GetAction());
            Assert.Equal(ActionCode.Code.GTectAIAlarm, action.GetActionCode());
        }

        [Fact]
        public void OnlyAlarmsOfItsChannelAreDrawnAndOnlyWhileActive()
        {
            var draw = Draw();
            Notify(draw, new GTectVMDAlarm(new TPlcMediaChannelID(6, 4, "Other")));
            Assert.False(Framed(draw));
            Notify(draw, new GTectVMDAlarm(Channel));
            Assert.True(Framed(draw));
            // Turning drawings off hides the frame even though the matching alarm is still raised.
            draw.SetDrawingsActive(false);
            Assert.False(Framed(draw));
        }

        static void Notify(IVCAGTectDraw draw, ALVEZO.Ellevia.Actions.ElleviaAction action)
        {
            // The action goes over as a native COM pointer. KeepAlive holds the managed object
            // until NotifyAction has returned, and Release balances the reference that
            // GetComInterfaceForObject added.
            IntPtr native = Marshal.GetComInterfaceForObject(action.Action, typeof(IGCoreAction));
            draw.NotifyAction(native);
            GC.KeepAlive(action);
            Marshal.Release(native);
        }
    }
}
