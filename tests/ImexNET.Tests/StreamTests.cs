/*
 * Tests below the export jobs: the decoder's callback registration, and the live stream handle, an
 * internal type reached by reflection from the assembly that holds ImexService_LiveStreamSettings.
 * A handle is built from a server object, a channel number and live-stream settings, and its
 * methods are invoked by name, so renaming them breaks these tests at run time, not at compile
 * time. A stream that cannot open is observed through the debug output event. Concurrent export
 * callbacks share counters that show whether exports of one channel overlap. The last test
 * connects to the local server directly and uses a timer to record a picture while the
 * decompressor is still retrying.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using ALVEZO.GeViScope.Wrapper.DBI;
using Common;
using Ellevia.MediaProcessor;
using GLib;
using Xunit;
using static ImexNET.Tests.JobTests;

namespace ImexNET.Tests
{
    /// <summary>The decoder's callbacks and the live stream's turns, below the export jobs.</summary>
    [Collection("Stand-in server")]
    public class StreamTests
    {
        [Fact]
        public void DecoderIgnoresACallbackWithoutTheRenderInterface()
        {
            // This gives a COM IUnknown pointer for a plain object that implements no render
            // interface; the pointer holds a reference that the finally block releases.
            IntPtr callback = Marshal.GetIUnknownForObject(new object());
            try
            {
                using (var decompressor = new Decompressor())
                {
                    // The test passes as long as registering and deregistering both return without
                    // throwing.
                    decompressor.RegisterCallback(0, callback);
                    decompressor.DeregisterCallback(callback);
                }
            }
            finally
            {
                Marshal.Release(callback);
            }
        }

        [Fact]
        public void LiveExportWhoseStreamDoesNotOpenLeavesTheChannelToTheNext()
        {
            using (var client = Client())
            {
                // A channel the server no longer has: its stream cannot be opened.
                Type type = typeof(ImexService_LiveStreamSettings).Assembly.GetType("ImexNET.LiveStreamHandle");
                // Channel 99 does not exist on the server, so this handle's stream cannot open.
                var handle = (IDisposable)Activator.CreateInstance(type, new object[] { client, 99L, new ImexService_LiveStreamSettings() });
                MethodInfo peek = type.GetMethod("PeekLivePictureAndSave");
                var channel = new MediaChannelDescriptor(Guid.NewGuid(), 99, 99, "Removed", "");
                // Each export on a thread of its own that lives on after it, as the pool's threads do.
                var keep = new ManualResetEvent(false);
                Func<bool> export = () =>
                {
                    var exported = new ManualResetEvent(false);
                    new Thread(() =>
                    {
                        // Exceptions from the invoked method arrive wrapped in
                        // TargetInvocationException and are swallowed, because the test only
                        // checks that each call returns.
                        try { peek.Invoke(handle, new object[] { channel, null }); }
                        catch (TargetInvocationException) { }
                        exported.Set();
                        keep.WaitOne();
                    }) { IsBackground = true }.Start();
                    // This is true if the export finished within 5 s; a second export blocked by
                    // the first would time out and return false.
                    return exported.WaitOne(5000);
                };
                Assert.True(export());
                // The second export passing shows that the failed first one left the channel free.
                Assert.True(export());
                // The export threads are released before the handle is disposed.
                keep.Set();
                handle.Dispose();
            }
        }

        /// <summary>A live stream handle of the channel, through its internal type.</summary>
        static IDisposable LiveHandle(object server, long channel, bool fastMode) =>
            (IDisposable)Activator.CreateInstance(typeof(ImexService_LiveStreamSettings).Assembly.GetType("ImexNET.LiveStreamHandle"),
                new object[] { server, channel, new ImexService_LiveStreamSettings { FastMode = fastMode } });

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LiveExportWhoseStreamDoesNotOpenReportsItInsteadOfPeeking(bool fastMode)
        {
            var errors = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // Only Error messages are kept, and the queue is concurrent because the handler may
            // run on other threads.
            IMEXDebug.DebugOutputEventHandler log = (m, l, c, b) => { if (c == ImexDebugCategory.Error) errors.Enqueue(m); };
            // This is a static event, so the finally block must unsubscribe or later tests would
            // keep feeding this queue.
            IMEXDebug.OnImexDebugOutput += log;
            try
            {
                using (var client = Client())
                using (var handle = LiveHandle(client, 99, fastMode))
                {
                    // A channel the server no longer has: its stream cannot be opened.
                    handle.GetType().GetMethod("PeekLivePictureAndSave").Invoke(handle, new object[] { new MediaChannelDescriptor(Guid.NewGuid(), 99, 99, "Removed", ""), null });
                    // For both modes, the closed stream must be reported as an error instead of
                    // being read from.
                    Assert.Contains(errors, m => m.Contains("live stream is not open"));
                }
            }
            finally
            {
                IMEXDebug.OnImexDebugOutput -= log;
            }
        }

        [Fact]
        public void FastModeExportsOfOneChannelTakeTheStreamInTurn()
        {
            using (var client = Client())
            using (var handle = LiveHandle(client, 1, true))
            {
                // The picture on channel 1 gives the live stream a frame to export.
                client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                Thread.Sleep(20);
                // The export callback runs while its request holds the stream's frame.
                int busy = 0, most = 0, exported = 0;
                GetImagesAsyncCallback callback = (args, user) =>
                {
                    int now = Interlocked.Increment(ref busy);
                    // The lock keeps the read, compare and write of most together.
                    lock (handle) most = Math.Max(most, now);
                    // Each callback holds for 300 ms, long enough for any overlapping exports to
                    // show up in busy.
                    Thread.Sleep(300);
                    Interlocked.Decrement(ref busy);
                    Interlocked.Increment(ref exported);
                };
                handle.GetType().GetMethod("SetGetImageAsyncCallback").Invoke(handle, new object[] { callback });
                var export = new PictureExportParameter(Setup(Path.GetTempPath()));
                var channel = new MediaChannelDescriptor(Guid.NewGuid(), 1, 1, "Entrance", "");
                // Three asynchronous exports of the same channel start back to back.
                for (int i = 0; i < 3; i++)
                    handle.GetType().GetMethod("PeekLivePictureAndSaveAsync").Invoke(handle, new object[] { channel, export });
                // The wait lasts up to 10 s in 50 ms steps; three callbacks run one after another
                // need about 900 ms.
                for (int waited = 0; exported < 3 && waited < 10000; waited += 50)
                    Thread.Sleep(50);
                Assert.Equal(3, exported);
                // A highest count of 1 means no two callbacks ran at the same time.
                Assert.Equal(1, most);
            }
        }

        [Fact]
        public void PictureFoundOnALaterRetryIsMaskedAsTheChannelSays()
        {
            // The left half of the sibling kind's channel is a privacy area for the client.
            const string area = "<node name=\"PrivacyMasking\"><value name=\"StaticMaskingMode\" type=\"i\">0</value>"
                + "<node name=\"1\"><value name=\"Type\" type=\"i\">1</value><value name=\"Points\" type=\"s\">0 0 0.5 0 0.5 1 0 1</value></node></node>";
            // The last argument is one polygon in relative coordinates with points (0,0), (0.5,0),
            // (0.5,1) and (0,1), which is the left half of the picture.
            var entrance = new MediaChannelDescriptor(Guid.NewGuid(), 1, 1, "Entrance", "", new MediaChannelBlockSettings(false, false, false, false, false, true), area);
            using (var client = Client())
            using (var server = new GscServer("Local"))
            using (var connect = new GscServerConnectParams("127.0.0.1", "sysadmin", "masterkey"))
            {
                server.SetConnectParams(connect);
                // gseOK is the only connect result accepted.
                Assert.Equal(GscServerConnectResult.gseOK, server.Connect());
                // The request is for the current time with three retries, and BMP output lets the
                // pixels be read back directly.
                var parameter = new ImageDecompressParameter(new List<MediaChannelDescriptor> { entrance }) { FileType = ReturnFileType.BMP, PicTime = DateTimeOffset.Now, Retries = 3 };
                // The camera records only after the first retry, 15 s on, has looked in vain; the second finds it.
                using (new Timer(state => client.SendDirectImageFeedPicture(Picture(Color.Red), 1), null, 20000, Timeout.Infinite))
                using (var decompressor = new ImageDecompressor(server))
                {
                    // The single channel must yield exactly one picture.
                    using (PictureInfo picture = decompressor.GetImages(parameter).Single())
                    using (Bitmap bmp = picture.PictureDataBuffer.AsBitmap())
                    {
                        // x = 10 lies in the masked left half and comes back black, while x = 54
                        // lies outside the mask and keeps the red.
                        Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(10, 40).ToArgb());
                        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(54, 40).ToArgb());
                    }
                }
            }
        }
    }
}
