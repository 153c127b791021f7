using System;
using System.IO;
using System.Linq;
using System.Threading;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;
using static ImexNET.Tests.JobTests;

namespace ImexNET.Tests
{
    /// <summary>The rules the export jobs rest on: file names, capacity limits, the setup file's passwords.</summary>
    public class RuleTests : IDisposable
    {
        readonly string Folder = Path.Combine(Path.GetTempPath(), "imex-" + Guid.NewGuid().ToString("N"));

        public RuleTests() { Directory.CreateDirectory(Folder); }

        public void Dispose() => Directory.Delete(Folder, true);

        [Fact]
        public void FileNameWildcardsTakeTheEventsAndThePicturesValues()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup(Folder);
                setup.ServiceSettings.FilePathTemplate = "%EventName\\%ChannelName_%MediaChannel_%EventID";
                using (var service = new ImexService(setup))
                {
                    Assert.True(service.ConnectToServer(""));
                    var started = new ElleviaPlcEventCommandResult();
                    plc.StartEvent(100, null, started);
                    client.SendDirectImageFeedPicture(Picture(System.Drawing.Color.Green), 1);
                    client.SendDirectImageFeedPicture(Picture(System.Drawing.Color.Green), 2);
                    plc.SendAction(new ImexExportEventImage(started.EventID, new TPlcEventTypeID(100, "Video alarm")));
                    string[] files = WaitForFiles(Folder, 2);
                    // A backslash in the template makes a subfolder.
                    Assert.Equal(new[] { "Entrance_1_", "Parking_2_" }.Select(n => Path.Combine(Folder, "Video alarm", n + started.EventID + ".BMP")), files.OrderBy(f => f));
                }
            }
        }
    }
}
