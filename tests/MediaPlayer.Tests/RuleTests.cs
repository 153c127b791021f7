/*
 * Tests of the media viewer against a connected server. They cover how play modes step through a
 * selected range of fed pictures, which pictures an event replay shows, how the media mask filters
 * the data callback, and that exporting an empty range throws without reporting status or writing
 * a file. Each test feeds its own pictures into its own channel and records what the callbacks
 * receive in lists. It then compares those lists with the picture IDs the server returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ALVEZO.Ellevia.Exceptions;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using Xunit;

namespace MediaPlayer.Tests
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel, so these tests never reach the server
    /// at the same time.
    /// </summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        [Fact]
        public void PlayModesMoveThroughTheSelection()
        {
            using (var server = Pictures.Connect())
            using (var viewer = new ElleviaViewer(IntPtr.Zero, true))
            {
                // Three one-pixel pictures go into channel 3, and their returned IDs fix the order
                // the final assertion expects.
                var fed = Pictures.Feed(server, 3, Pictures.Bitmap(1, 1, 1, 1, 1), Pictures.Bitmap(1, 1, 2, 2, 2), Pictures.Bitmap(1, 1, 3, 3, 3));
                long[] id = fed.Select(f => f.PictureID).ToArray();
                var shown = new List<long>();
                viewer.SetNewDataCallBack(e => shown.Add(e.MediaDesc.MediaHdr.MediaID), ElleviaMediaMask.mmAll);
                // The condition selects the fed pictures only, as part 015's loop does with a time range.
                string format = "yyyy/MM/dd HH:mm:ss,fff";
                // The bounds are the times of the first and third fed pictures, formatted in UTC
                // with milliseconds and the invariant culture, so the condition covers exactly the
                // three pictures.
                string range = $"utc(Samples.Time) between [\"{fed[0].PictureTime.UtcDateTime.ToString(format, CultureInfo.InvariantCulture)}\", \"{fed[2].PictureTime.UtcDateTime.ToString(format, CultureInfo.InvariantCulture)}\"]";

                // Opening at the start shows the first picture and leaves the viewer at the
                // beginning of data.
                viewer.ConnectDB(Pictures.Channel(server, 3), ElleviaViewerPlayMode.pmGotoStart, range);
                Assert.True(viewer.GetStatus().IsBOD);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmStepForward);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmStop);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmPlayForward);
                Assert.True(viewer.GetStatus().IsEOD);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmStepForward);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmPlayBackward);
                Assert.Equal(ElleviaViewerPlayMode.pmPlayBackward, viewer.GetStatus().PlayMode);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmPlayLive);

                // Trace of the expected list: going to the start gives id[0], the step gives
                // id[1], and playing forward gives id[2]. Stop and the step at the end add
                // nothing, playing backward gives id[1] then id[0], and live shows the newest,
                // id[2].
                Assert.Equal(new[] { id[0], id[1], id[2], id[1], id[0], id[2] }, shown);
            }
        }

        [Fact]
        public void EventImagesAreThePicturesTakenDuringTheEvent()
        {
            using (var server = Pictures.Connect())
            using (var plc = server.CreatePLC())
            using (var viewer = new ElleviaViewer(IntPtr.Zero, true))
            {
                // One picture is fed before the event, two during it and one after it, so only the
                // middle two belong to the event.
                Pictures.Feed(server, 1, Pictures.Bitmap(1, 1, 1, 1, 1));
                System.Threading.Thread.Sleep(5); // times are in milliseconds: keep the pictures off the event's bounds
                var started = new ElleviaPlcEventCommandResult();
                // The event is started by type 100, and the ID placed in started is the one the
                // replay below asks for.
                plc.StartEvent(100, null, started);
                long[] during = Pictures.Feed(server, 1, Pictures.Bitmap(1, 1, 2, 2, 2), Pictures.Bitmap(1, 1, 3, 3, 3)).Select(f => f.PictureID).ToArray();
                plc.StopEventByTypeID(100, null, new ElleviaPlcEventCommandResult());
                System.Threading.Thread.Sleep(5);
                Pictures.Feed(server, 1, Pictures.Bitmap(1, 1, 4, 4, 4));
                var shown = new List<long>();
                var events = new List<long>();
                // Video pictures are recorded by media ID, and each custom draw call records the
                // event ID attached to the picture it draws.
                viewer.SetNewDataCallBack(e => shown.Add(e.MediaDesc.MediaHdr.MediaID), ElleviaMediaMask.mmVideo);
                viewer.SetCustomDrawCallBack(e => events.Add(e.PicData.EventID));
                viewer.ConnectDB(Pictures.Channel(server, 1), ElleviaViewerPlayMode.pmStop);
                // Clearing drops whatever the connect itself delivered, so the lists hold only the
                // replay's output.
                shown.Clear();
                events.Clear();

                // Replaying the event delivers exactly the two pictures fed during it, and each is
                // drawn with the event's ID.
                viewer.PlayEventImages(ElleviaAlarmPlayMode.apmReplayEventPictures, started.EventID);
                Assert.Equal(during, shown);
                Assert.Equal(new[] { started.EventID, started.EventID }, events);
                // Showing only the first alarm picture appends just the first of the two, after
                // those already recorded.
                viewer.PlayEventImages(ElleviaAlarmPlayMode.apmShowFirstAlarmPictureOnly, started.EventID);
                Assert.Equal(during.Concat(during.Take(1)), shown);
            }
        }

        [Fact]
        public void MediaMaskLetsOnlyItsKindsThrough()
        {
            using (var server = Pictures.Connect())
            using (var viewer = new ElleviaViewer(IntPtr.Zero, true))
            {
                // A single video picture goes into channel 2; the audio-only mask must keep it
                // from the callback.
                Pictures.Feed(server, 2, Pictures.Bitmap(1, 1, 9, 9, 9));
                var samples = new List<ElleviaMediaDesc>();
                viewer.SetNewDataCallBack(e => samples.Add(e.MediaDesc), ElleviaMediaMask.mmAudio);
                viewer.ConnectDB(Pictures.Channel(server, 2), ElleviaViewerPlayMode.pmPlayLive);
                Assert.Empty(samples);

                // With the mask set to video, re-entering live mode delivers exactly one sample,
                // and its class is video.
                viewer.SetNewDataCallBack(e => samples.Add(e.MediaDesc), ElleviaMediaMask.mmVideo);
                viewer.SetPlayMode(ElleviaViewerPlayMode.pmPlayLive);
                Assert.Equal(ElleviaMediaClass.mcVideo, samples.Single().MediaHdr.MediaClass);
            }
        }

        [Fact]
        public void ExportOfAnEmptySelectionFailsWithoutFinishing()
        {
            using (var server = Pictures.Connect())
            using (var export = new ElleviaMPExport())
            {
                var states = new List<int>();
                // Every status report would add its Finished value; the test expects no report at
                // all.
                export.StatusCallback += (sender, e) => states.Add(e.BackupStatus.Finished);
                export.SetStatusCallBack();
                export.SetDatabaseInfo(new ElleviaViewerConnectData { ElleviaServer = server, MediaChID = 1 }, null, "");
                // A one-day range long before the test runs, written under a fresh temporary file
                // name, selects no pictures.
                var empty = new ElleviaBackupParams
                {
                    FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString()),
                    SelectionBegin = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero),
                    SelectionEnd = new DateTimeOffset(2000, 1, 2, 0, 0, 0, TimeSpan.Zero)
                };

                // The export throws with a message about no pictures, reports no status and leaves
                // no .gbf file under the chosen name.
                ElleviaException error = Assert.ThrowsAny<ElleviaException>(() => export.ExportDatabase(empty));
                Assert.Contains("no pictures", error.Message);
                Assert.Empty(states);
                Assert.False(System.IO.File.Exists(empty.FileName + ".gbf"));
            }
        }
    }
}
