/*
 * Shared helpers for the media player tests. They connect a server on the loopback address, build
 * single-colour 24-bit bitmap files, push those files into a channel as live pictures and return
 * what the server reported for each one. They also build the connect data a viewer needs to open a
 * channel. A test connects first, builds pictures with Bitmap, passes them to Feed, then hands the
 * result of Channel to a viewer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using Xunit;

namespace MediaPlayer.Tests
{
    /// <summary>The stand-in server and the uncompressed pictures the tests feed into its channels.</summary>
    internal static class Pictures
    {
        internal static ElleviaServer Connect()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            // Fails the calling test at once if the server does not report Connected, so no later
            // step runs against an unconnected server.
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        /// <summary>A 24-bit bitmap file of one colour (bottom row first, rows padded to four bytes).</summary>
        internal static byte[] Bitmap(int width, int height, byte red, byte green, byte blue)
        {
            // Each row holds three bytes per pixel rounded up to a multiple of four: width 1 gives
            // 3, rounded to 4; width 5 gives 15, rounded to 16.
            int stride = (width * 3 + 3) & ~3;
            var file = new MemoryStream();
            var w = new BinaryWriter(file);
            // File header: the two marker bytes, the total size (54 header bytes plus all padded
            // rows), a reserved zero, and 54 as the offset where the pixels begin.
            w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + stride * height); w.Write(0); w.Write(54);
            // Start of the 40-byte info header: width, a positive height (so rows run bottom up),
            // one plane and 24 bits per pixel; the 24 zero bytes fill the header's remaining
            // fields.
            w.Write(40); w.Write(width); w.Write(height); w.Write((short)1); w.Write((short)24);
            w.Write(new byte[24]);
            for (int y = 0; y < height; y++)
            {
                // Each pixel is written blue, green, red, the byte order the format uses, and the
                // row's padding follows.
                for (int x = 0; x < width; x++) { w.Write(blue); w.Write(green); w.Write(red); }
                w.Write(new byte[stride - width * 3]);
            }
            return file.ToArray();
        }

        /// <summary>Feeds the pictures into the channel, a few milliseconds apart so their times differ.</summary>
        internal static List<SendDirectImageFeedPictureReturnValue> Feed(ElleviaServer server, long channel, params byte[][] pictures)
        {
            var fed = new List<SendDirectImageFeedPictureReturnValue>();
            foreach (byte[] picture in pictures)
            {
                // Pausing before each send gives consecutive pictures distinct times, which the
                // tests turn into time ranges.
                Thread.Sleep(5);
                fed.Add(server.SendDirectImageFeedPicture(picture, channel, SendDirectImageFeedPictureType.diftLive, 0));
            }
            return fed;
        }

        internal static ElleviaViewerConnectData Channel(ElleviaServer server, long channel)
        {
            return new ElleviaViewerConnectData { ElleviaServer = server, MediaChID = channel };
        }
    }
}
