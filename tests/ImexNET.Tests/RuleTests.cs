/*
 * Tests of the export rules against a shared server fixture. xUnit runs tests in one collection
 * one at a time and builds a new class instance for each test, so each test gets its own empty
 * temporary folder, created by the constructor and deleted with its contents by Dispose. The
 * export tests connect a client and a controller through helpers from JobTests, start an
 * ImexService on a setup that points at that folder, feed pictures, send an action and wait for a
 * given number of files. The capacity test drives the directory watcher directly. The setup tests
 * write, read and convert the setup and check that a password never shows as plain text outside
 * the object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;
using static ImexNET.Tests.JobTests;

namespace ImexNET.Tests
{
    /// <summary>The rules the export jobs rest on: file names, capacity limits, the setup file's passwords.</summary>
    [Collection("Stand-in server")]
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// The GUID makes the name unique, so files from one test never count toward another test's
        /// file waits or capacity sums.
        /// </summary>
        readonly string Folder = Path.Combine(Path.GetTempPath(), "imex-" + Guid.NewGuid().ToString("N"));

        public RuleTests() { Directory.CreateDirectory(Folder); }

        /// <summary>
        /// The delete is recursive because tests leave files behind, and the wildcard test also
        /// leaves a subfolder.
        /// </summary>
        public void Dispose() => Directory.Delete(Folder, true);

        [Fact]
        public void FileNameWildcardsTakeTheEventsAndThePicturesValues()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup(Folder);
                // Each placeholder is filled per picture from the event's type name, the channel
                // name, the channel number and the event ID. With two channels fed, this gives one
                // file per channel, for example Entrance_1_ followed by the event ID.
                setup.ServiceSettings.FilePathTemplate = "%EventName\\%ChannelName_%MediaChannel_%EventID";
                using (var service = new ImexService(setup))
                {
                    // The connect result is asserted first, so a failure shows here rather than as
                    // a timeout in WaitForFiles.
                    Assert.True(service.ConnectToServer(""));
                    var started = new ElleviaPlcEventCommandResult();
                    // Starting an event of type 100 fills started with the event's ID, which both
                    // the export action and the expected file names need.
                    plc.StartEvent(100, null, started);
                    // This pause lets the event start before the pictures are fed.
                    Thread.Sleep(20);
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 1);
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 2);
                    // The action names the event by its ID and its type, and the type's name is
                    // what %EventName becomes in the path.
                    plc.SendAction(new ImexExportEventImage(started.EventID, new TPlcEventTypeID(100, "Video alarm")));
                    // The order of the returned files is not defined, so both sides are sorted
                    // before they are compared.
                    string[] files = WaitForFiles(Folder, 2);
                    // A backslash in the template makes a subfolder.
                    Assert.Equal(new[] { "Entrance_1_", "Parking_2_" }.Select(n => Path.Combine(Folder, "Video alarm", n + started.EventID + ".BMP")), files.OrderBy(f => f));
                }
            }
        }

        [Fact]
        public void SiblingKindExportsTakeThePictureNearestTheSearchTime()
        {
            using (var client = Client())
            using (var plc = client.CreatePLC())
            {
                Imex_SetupData setup = Setup(Folder);
                // This swaps in a local connection of the other connection type and keeps the rest
                // of the setup that Setup made.
                setup.ConnectionSettings = new Imex_ConnectionParam("Local", "127.0.0.1", "sysadmin", "masterkey", "", TConnectionType.GeViScope);
                using (var service = new ImexService(setup))
                {
                    // The 50 ms gaps place the red picture clearly after this time and the green
                    // one later still.
                    DateTimeOffset before = DateTimeOffset.Now;
                    Thread.Sleep(50);
                    client.SendDirectImageFeedPicture(Picture(Color.Red), 1);
                    Thread.Sleep(50);
                    client.SendDirectImageFeedPicture(Picture(Color.Green), 1);
                    // The service connects only after both pictures are stored, so both are in the
                    // database when the actions search it.
                    Assert.True(service.ConnectToServer(""));
                    var channel = new TPlcMediaChannelID(1, 1, "Entrance");
                    // Without a time the action takes the newest picture before it; with one, the first picture after that time.
                    plc.SendAction(new ImexExportImageFromDB(channel) { FilePath = "Newest" });
                    // FilePath is given without an extension, and the files opened below show that
                    // .BMP is appended.
                    plc.SendAction(new ImexExportImageFromDB(channel) { FilePath = "After", PictureTime = before });
                    WaitForFiles(Folder, 2);
                    using (var newest = new Bitmap(Path.Combine(Folder, "Newest.BMP")))
                    using (var after = new Bitmap(Path.Combine(Folder, "After.BMP")))
                    {
                        // Comparing full ARGB values means only the exact fill colour passes at
                        // this inner pixel.
                        Assert.Equal(Color.Green.ToArgb(), newest.GetPixel(32, 40).ToArgb());
                        // The red picture, the first one after before, shows that the search runs
                        // forward from the given time.
                        Assert.Equal(Color.Red.ToArgb(), after.GetPixel(32, 40).ToArgb());
                    }
                }
            }
        }

        /// <summary>Runs the capacity watcher over the files once and returns the actions it sent.</summary>
        string[] WatchCapacity(ImexService_DestinationSettings settings)
        {
            // A concurrent queue is used because the watcher calls the sender from its own thread.
            var sent = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // The loop polls for at most 40 × 100 ms = 4 s and stops at the first recorded action;
            // the using block then disposes the watcher. A 1 s check interval puts the first check
            // well inside that window, and if nothing is sent the method returns an empty array.
            using (new DirectoryWatcher.DirectoryWatcher(settings, action => { sent.Enqueue(action.PlainText); return true; }))
                for (int i = 0; i < 40 && sent.IsEmpty; i++) Thread.Sleep(100);
            return sent.ToArray();
        }

        void WriteFile(string name, int kb, int daysOld)
        {
            string path = Path.Combine(Folder, name);
            // The file holds kb × 1024 zero bytes, so 300 gives 307200 bytes.
            File.WriteAllBytes(path, new byte[kb * 1024]);
            // Both creation and write times are moved back by daysOld days, so the age order holds
            // whichever timestamp the watcher sorts by.
            File.SetCreationTimeUtc(path, DateTime.UtcNow.AddDays(-daysOld));
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddDays(-daysOld));
        }

        [Fact]
        public void CapacityLimitsDeleteTheOldestFilesAndWarn()
        {
            // Three pictures of 300 KB against a limit of 0.5 MB: the oldest go until the rest fits.
            WriteFile("a.BMP", 300, 3);
            WriteFile("b.JPG", 300, 2);
            WriteFile("c.BMP", 300, 1);
            // notes.txt is the oldest file yet survives. Deleting a takes the pictures from 900 KB
            // to 600 KB, still over the limit, and deleting b brings them to 300 KB, which fits.
            // Had notes.txt been counted, the total would still exceed the limit and c would go
            // too.
            WriteFile("notes.txt", 300, 4);
            // The folder gets a trailing slash; the two empty strings are user and password, in
            // the same order as in the setup test below.
            string[] sent = WatchCapacity(new ImexService_DestinationSettings(Folder + "/", "", "")
            {
                CapacityAutoDelete = CapacityAutoDeleteSettings.Activ | CapacityAutoDeleteSettings.UntilMaxSpace,
                MaxMemorySize = 0.0005,
                DirectoryCheckIntervalSec = 1
            });
            Assert.Equal(new[] { "c.BMP", "notes.txt" }, Directory.GetFiles(Folder).Select(Path.GetFileName).OrderBy(f => f));
            // The sent action's text begins with the name of its kind.
            Assert.StartsWith("ImexCapacityFileAutoDeleted", Assert.Single(sent));

            // Above the warning size of the allocated space, a warning is sent and nothing deleted.
            WriteFile("d.BMP", 700, 0);
            sent = WatchCapacity(new ImexService_DestinationSettings(Folder + "/", "", "")
            {
                CapacityWarning = CapacityWarningSettings.Activ | CapacityWarningSettings.TotalFileSizeWarning,
                AllocatedMemoryWarningSize = 0,
                DirectoryCheckIntervalSec = 1
            });
            // The warning carries its reason inside its text.
            Assert.Contains(sent, a => a.StartsWith("ImexCapacityWarning") && a.Contains("AllocatedCapacityAboveLimit"));
            // Three files remain because warning settings alone delete nothing.
            Assert.Equal(3, Directory.GetFiles(Folder).Length);
        }

        [Fact]
        public void SetupFileKeepsPasswordsEncrypted()
        {
            // ReadSetup takes no path, so the helpers use this fixed file under the common
            // application data folder, and the test must restore whatever was there before.
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ellevia", "ImexServiceSettings.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // A null here records that no file existed, so the finally block deletes the file
            // instead of restoring it.
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                Imex_SetupData setup = Setup(Folder);
                // This destination is added after the existing one, hence index 1 below; index 0
                // has no password and reads back as an empty string.
                setup.DestinationSettingsList.Add(new ImexService_DestinationSettings(@"\\nas\images\", "operator", "Very secret"));
                Assert.True(ImexSetupHelper.WriteSetup(setup));
                // The plain password must not appear anywhere in the written file.
                Assert.DoesNotContain("Very secret", File.ReadAllText(file));
                Imex_SetupData read = ImexSetupHelper.ReadSetup();
                // Reading turns the stored password back into the original text.
                Assert.Equal("Very secret", read.DestinationSettingsList[1].OutputDirectory.Password);
                Assert.Equal(string.Empty, read.DestinationSettingsList[0].OutputDirectory.Password);
            }
            finally
            {
                if (saved != null) File.WriteAllText(file, saved); else File.Delete(file);
            }
        }

        [Fact]
        public void SetupTextKeepsTheCallersPasswords()
        {
            Imex_SetupData setup = Setup(Folder);
            setup.DestinationSettingsList.Add(new ImexService_DestinationSettings(@"\\nas\images\", "operator", "Very secret"));
            // The conversion runs twice, so any change the first pass leaves on setup shows up in
            // the second.
            for (int i = 0; i < 2; i++)
            {
                ImexSetupHelper.ReadSetupFileAsString(out string text, setup);
                Assert.DoesNotContain("Very secret", text);
                // The caller's object still holds the plain password after the text was produced.
                Assert.Equal("Very secret", setup.DestinationSettingsList[1].OutputDirectory.Password);
                ImexSetupHelper.ConvertStringToSetupObject(out Imex_SetupData read, text);
                Assert.Equal("Very secret", read.DestinationSettingsList[1].OutputDirectory.Password);
            }
        }

        /// <summary>
        /// One dictionary is keyed by string and one by int, to cover both kinds of key.
        /// </summary>
        public class Keyed
        {
            public Dictionary<string, int> Named { get; set; } = new Dictionary<string, int>();
            public Dictionary<int, string> Numbered { get; set; } = new Dictionary<int, string>();
        }

        [Fact]
        public void SettingsFileKeepsDictionaryKeysWhenAskedTo()
        {
            string file = Path.Combine(Folder, "keyed.xml");
            // The writer and the reader get the same settings, so the file is read in the layout
            // it was written in.
            var settings = new XMLBuilderSettings { SerializeListElementsAsAttributes = true, SerializeDictionarysWithKey = true };
            var written = new Keyed { Named = { { "north", 1 }, { "south", 2 } }, Numbered = { { 5, "five" }, { 9, "nine" } } };
            // Each builder is disposed before the next one opens the same file.
            using (var builder = new XMLBuilder<Keyed>(file, settings))
                Assert.True(builder.Write(written));
            using (var builder = new XMLBuilder<Keyed>(file, settings))
            {
                Keyed read = builder.Read();
                // xUnit compares dictionaries by their entries, so a lost or changed key fails
                // here.
                Assert.Equal(written.Named, read.Named);
                Assert.Equal(written.Numbered, read.Numbered);
            }
        }
    }
}
