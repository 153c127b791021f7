using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace ImexNET.Tests
{
    /// <summary>One test per job of part 005, through the service as its start joins it, against the stand-ins.</summary>
    public class JobTests : IDisposable
    {
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "imex-" + Guid.NewGuid().ToString("N"));

        public JobTests()
        {
            Directory.CreateDirectory(Folder);
            IMEXDebug.OnImexDebugOutput += (m, l, c, b) => Console.WriteLine(c + ": " + m);
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
        }

        public void Dispose() => Directory.Delete(Folder, true);

        internal Imex_SetupData Setup()
        {
            var setup = new Imex_SetupData();
            setup.ConnectionSettings = new Imex_ConnectionParam("Local", "127.0.0.1", "sysadmin", "masterkey", "", TConnectionType.GCore);
            setup.DestinationSettingsList.Add(new ImexService_DestinationSettings(Folder + "/", "", ""));
            return setup;
        }

        internal static ElleviaServer Client()
        {
            var server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            return server;
        }

        /// <summary>A 24-bit bitmap of one colour, as a camera's picture.</summary>
        internal static byte[] Picture(Color color)
        {
            using (var bmp = new Bitmap(64, 48))
            using (var g = Graphics.FromImage(bmp))
            using (var stream = new MemoryStream())
            {
                g.Clear(color);
                bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        internal static string[] WaitForFiles(string folder, int count = 1)
        {
            for (int i = 0; i < 100; i++)
            {
                string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
                if (files.Length >= count) { Thread.Sleep(200); return files; }
                Thread.Sleep(100);
            }
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
        }

        [Fact]
        public void ExportActionWritesThePicture()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            using (var service = new ImexService(Setup()))
            {
                client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                Assert.True(service.ConnectToServer(""));
                plc.SendAction(new ImexExportImageFromDB(new TPlcMediaChannelID(1, 1, "Entrance")));
                string file = WaitForFiles(Folder).Single();
                Assert.Matches(@"IMEX_\d{6}\.BMP$", file);
                using (var bmp = new Bitmap(file))
                {
                    Assert.Equal(new Size(64, 48), bmp.Size);
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(32, 40).ToArgb());
                    // The date is written over the top of the picture.
                    Assert.Contains(Enumerable.Range(0, 64 * 12), i => bmp.GetPixel(i % 64, i / 64).ToArgb() != Color.Red.ToArgb());
                }
            }
        }
    }
}
