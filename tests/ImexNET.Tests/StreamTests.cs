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
    }
}
