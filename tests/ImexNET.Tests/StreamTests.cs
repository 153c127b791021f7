using System;
using System.Collections.Generic;
using System.Drawing;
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
            IntPtr callback = Marshal.GetIUnknownForObject(new object());
            try
            {
                using (var decompressor = new Decompressor())
                {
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
                        try { peek.Invoke(handle, new object[] { channel, null }); }
                        catch (TargetInvocationException) { }
                        exported.Set();
                        keep.WaitOne();
                    }) { IsBackground = true }.Start();
                    return exported.WaitOne(5000);
                };
                Assert.True(export());
                Assert.True(export());
                keep.Set();
                handle.Dispose();
            }
        }
    }
}
