/*
 * Drives the media player wrapper against a server connection: listing media channels, playing fed
 * pictures to a viewer's callbacks, exporting a single picture and a video selection, filling an
 * offscreen buffer, and masking it through a render callback. Each test feeds its own small
 * bitmaps to a channel through Pictures and connects a viewer or exporter to that channel. It then
 * checks the output against the fed picture IDs, times and pixels. Using blocks dispose the
 * viewers, buffers and server, and files written to the temp folder are deleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using VCA;
using Xunit;

namespace MediaPlayer.Tests
{
    /// <summary>One test per job of part 002, through the wrapper, the player stand-in and the stand-in server.</summary>
    [Collection("Stand-in server")]
    public class JobTests
    {
        [Fact]
        public void MediaChannelListComesFromTheServer()
        {
            // The player library is initialised with a zero pointer before the channel list is
            // queried.
            MediaPlayerHelperFunctions.InitializeMediaPlayerDLL(IntPtr.Zero);
            using (var server = Pictures.Connect())
            {
                // The list comes back as an untyped ArrayList, so it is cast to channel data.
                MediaPlayerHelperFunctions.QueryMediaChannelList(server, out ArrayList channels);
                var list = channels.Cast<ElleviaMediaChannelData>().ToList();
                Assert.Equal(new long[] { 1, 2, 3 }, list.Select(c => c.ChannelID));
                Assert.Equal(new[] { "Entrance", "Parking", "Lobby" }, list.Select(c => c.Name));
                // As the channels' registry nodes of the seed hold them.
                Assert.Equal(new long[] { 1, 2, 3 }, list.Select(c => c.GlobalNumber));
                // The third channel is inactive but is still listed.
                Assert.Equal(new[] { true, true, false }, list.Select(c => c.IsActive));
            }
        }

        [Fact]
        public void ViewerPlaysTheChannelsPicturesToItsCallbacks()
        {
            using (var server = Pictures.Connect())
            using (var viewer = new ElleviaViewer(IntPtr.Zero, true))
            {
                // Two 4 x 3 pictures, red then green, go to channel 1. fed holds their IDs and
                // times in feed order.
                var fed = Pictures.Feed(server, 1, Pictures.Bitmap(4, 3, 255, 0, 0), Pictures.Bitmap(4, 3, 0, 255, 0));
                var samples = new List<long>();
                var drawn = new List<Tuple<long, Size, long>>();
                // The mask passes only video samples to the data callback.
                viewer.SetNewDataCallBack(e => samples.Add(e.MediaDesc.MediaHdr.MediaID), ElleviaMediaMask.mmVideo);
                viewer.SetCustomDrawCallBack(e => drawn.Add(Tuple.Create(e.PicData.PicID, e.SrcRect.Size, e.PicData.ElleviaMediaDesc.DataSize)));
                viewer.GetTextParams(out ElleviaViewTextParams text);
                // Picture info text is switched on by getting the text parameters, changing them
                // and setting them back.
                text.InsertPicInfo = true;
                viewer.SetTextParams(text);

                viewer.ConnectDB(Pictures.Channel(server, 1), ElleviaViewerPlayMode.pmPlayLive);
                // Live play delivers the newest picture, the second one fed. The lists are then
                // cleared so that forward play is checked on its own.
                Assert.Equal(fed[1].PictureID, samples.Last());
                samples.Clear();
                drawn.Clear();
                // Playing forward from the first picture's time delivers both pictures, in feed
                // order, to both callbacks.
                viewer.PlayFromTime(fed[0].PictureTime, ElleviaViewerPlayMode.pmPlayForward, false);

                Assert.Equal(fed.Select(f => f.PictureID), samples);
                Assert.Equal(fed.Select(f => f.PictureID), drawn.Select(d => d.Item1));
                Assert.All(drawn, d => Assert.Equal(new Size(4, 3), d.Item2));
                // Each drawn picture's data size equals the length of a 4 x 3 bitmap from the same
                // helper, whatever its colour.
                Assert.All(drawn, d => Assert.Equal(Pictures.Bitmap(4, 3, 0, 0, 0).Length, d.Item3));
                viewer.GetTextParams(out text);
                Assert.True(text.InsertPicInfo);
                viewer.Disconnect(true);
                Assert.False(viewer.GetStatus().IsConnected);
            }
        }

        [Fact]
        public void SinglePictureExportWritesTheShownPictureAsBitmap()
        {
            // A unique temp name keeps runs apart. The finally block deletes the file even if an
            // assert fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            using (var server = Pictures.Connect())
            using (var viewer = new ElleviaViewer(IntPtr.Zero, true))
            {
                var fed = Pictures.Feed(server, 1, Pictures.Bitmap(4, 3, 255, 0, 0));
                // What the custom drawing puts into the back buffer is part of the shown picture.
                viewer.SetCustomDrawCallBack(e =>
                {
                    // Paints the top-left pixel blue and asks for the back buffer update, so the
                    // export picks up the drawing.
                    e.ViewerDC.FillRectangle(Brushes.Blue, 0, 0, 1, 1);
                    e.DoUpdateBackbuffer = true;
                });
                viewer.ConnectDB(Pictures.Channel(server, 1), ElleviaViewerPlayMode.pmPlayLive);

                // DontShowDialog writes straight to the given file without asking.
                viewer.ExportSinglePicture(new ElleviaMPPictureExportParams { DestType = ElleviaExportDestType.edtBMP, FileName = file, DontShowDialog = true });
            }
            try
            {
                using (var picture = new Bitmap(file))
                {
                    Assert.Equal(new Size(4, 3), picture.Size);
                    // The painted corner is blue, while the far corner at (3, 2) keeps the fed
                    // red.
                    Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(3, 2).ToArgb());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OffscreenViewerFillsItsBufferAndCallsBack()
        {
            using (var server = Pictures.Connect())
            using (var buffer = new ElleviaDecompBuffer())
            using (var viewer = new ElleviaOffscreenViewer(buffer))
            {
                // A single 5 x 2 green picture on channel 2.
                var fed = Pictures.Feed(server, 2, Pictures.Bitmap(5, 2, 0, 255, 0));
                var pictures = new List<long>();
                // As part 018 does: the first picture with a media sample closes the callback.
                viewer.SetOffscreenViewerCallBack(e =>
                {
                    pictures.Add(e.PicData.ElleviaMediaDesc.MediaHdr.MediaID);
                    // Closing the callback from inside itself stops further calls, so only the
                    // first picture is recorded, even after Refresh.
                    viewer.CloseOffscreenViewerCallBack();
                });

                viewer.ConnectDB(Pictures.Channel(server, 2), ElleviaViewerPlayMode.pmPlayLive);
                viewer.Refresh();

                Assert.Equal(new[] { fed[0].PictureID }, pictures);
                buffer.GetBufPointer(out IntPtr pixels, out uint width, out uint height, out uint pitch);
                // A pitch of 20 bytes is 5 pixels of 4 bytes each, with no row padding.
                Assert.Equal(new uint[] { 5, 2, 20 }, new[] { width, height, pitch });
                // Only the low 24 bits are compared, which leaves out the fourth byte of the
                // pixel.
                Assert.Equal(0x00FF00, Marshal.ReadInt32(pixels) & 0xFFFFFF);
                viewer.Disconnect(true);
            }
        }

        [Fact]
        public void RenderCallbackOfTheViewerMasksThePlayedPicture()
        {
            // A part 009 privacy object that blacks out the left half.
            Assert.Equal(0, VCAClientDll.CreateMotionPrivacyParameterSetObject(out IVCAMotionPrivacyParameterSet set));
            Assert.Equal(0, VCAClientDll.CreateMotionPrivacyCallbackObject(out IVCAMotionPrivacy privacy));
            set.SetInitialValues();
            set.SetStaticMaskingMode(PrivacyMaskingStaticMaskingMode.MaskingMode_Black);
            set.AddPrivacyArea(PrivacyPolygonType.PrivacyZone_Static, new float[,] { { 0, 0 }, { 0.5f, 0 }, { 0.5f, 1 }, { 0, 1 } }, 4);
            privacy.SetParameterSet(set);
            // The privacy object is asked for the interface with this ID, and the returned pointer
            // is what the viewer registers.
            Guid renderCallback = new Guid("FFEEFFF7-227C-1123-9A3A-DB423AFFD9EF");
            IntPtr unknown = Marshal.GetIUnknownForObject(privacy);
            Assert.Equal(0, Marshal.QueryInterface(unknown, ref renderCallback, out IntPtr callback));
            using (var server = Pictures.Connect())
            using (var buffer = new ElleviaDecompBuffer())
            using (var viewer = new ElleviaOffscreenViewer(buffer))
            {
                // A 4 x 2 white picture, so any masked pixel shows as black.
                Pictures.Feed(server, 1, Pictures.Bitmap(4, 2, 255, 255, 255));
                viewer.RegisterDecompressorCallback(0, callback);
                viewer.ConnectDB(Pictures.Channel(server, 1), ElleviaViewerPlayMode.pmPlayLive);
                buffer.GetBufPointer(out IntPtr pixels, out _, out _, out _);
                // Offset 0 is the first pixel, inside the masked left half. Offset 12 is the
                // fourth pixel of the row (12 / 4 = 3), in the right half, and stays white.
                Assert.Equal(new[] { 0, 0xFFFFFF }, new[] { Marshal.ReadInt32(pixels) & 0xFFFFFF, Marshal.ReadInt32(pixels, 12) & 0xFFFFFF });

                // Deregistering by the privacy interface's GUID removes the callback, so after
                // Refresh the first pixel is white again.
                viewer.DeregisterDecompressorCallback(typeof(IVCAMotionPrivacy).GUID);
                viewer.Refresh();
                Assert.Equal(0xFFFFFF, Marshal.ReadInt32(pixels) & 0xFFFFFF);
                viewer.Disconnect(true);
            }
            // Each release matches the reference that QueryInterface or GetIUnknownForObject
            // added, and both happen after the viewer is disposed.
            Marshal.Release(callback);
            Marshal.Release(unknown);
        }

        [Fact]
        public void VideoExportWritesTheSelectionAndReportsFinished()
        {
            // The path has no extension; the export adds .gbf.
            string prefix = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            using (var server = Pictures.Connect())
            using (var export = new ElleviaMPExport())
            {
                var fed = Pictures.Feed(server, 3, Pictures.Bitmap(2, 2, 1, 2, 3), Pictures.Bitmap(2, 2, 4, 5, 6));
                var states = new List<Tuple<int, int>>();
                export.StatusCallback += (sender, e) => states.Add(Tuple.Create(e.BackupStatus.Progress, e.BackupStatus.Finished));
                export.SetStatusCallBack();
                export.SetDatabaseInfo(new ElleviaViewerConnectData { ElleviaServer = server }, null, "export test");
                export.SetUserComment("two pictures");

                // The selection runs on channel 3 from the first to the second fed picture's time,
                // in backup file format, with no inserted text.
                export.ExportDatabase(new ElleviaBackupParams
                {
                    FileName = prefix,
                    Format = ElleviaBackupFormat.bfBackupFile,
                    mpg_InsertTextOpt = ElleviaInsertTextOpt.itoNone,
                    SelectionBegin = fed[0].PictureTime,
                    SelectionEnd = fed[1].PictureTime,
                    MediaChannelList = new long[] { 3 }
                });

                // Progress goes to 50 and then 100, and a last report sets Finished to 1.
                Assert.Equal(new[] { Tuple.Create(50, 0), Tuple.Create(100, 0), Tuple.Create(100, 1) }, states);
                string[] lines = File.ReadAllLines(prefix + ".gbf");
                File.Delete(prefix + ".gbf");
                // The second line holds the user comment. Each sample line carries a picture ID as
                // its second word, in feed order.
                Assert.Equal("comment two pictures", lines[1]);
                Assert.Equal(fed.Select(f => f.PictureID), lines.Where(l => l.StartsWith("sample ")).Select(l => long.Parse(l.Split(' ')[1])));
            }
        }
    }
}
