/*
 * Checks the auto-completion sources. The history source remembers accepted strings and offers
 * them again. The directory sources list the folders whose names start with the last typed path
 * segment, and with a search pattern they also list files. Directory tests build a throwaway tree
 * under the temp folder and delete it in finally, so a failed assert leaves nothing behind.
 */
using System.IO;
using System.Linq;
using Ellevia.Components.WPF;
using Xunit;

namespace ElleviaComponentsWPF.Tests
{
    public class AutoCompletionTests
    {
        [Fact]
        public void HistoryOffersAcceptedEntriesClosestFirstAndSkipsBlanks()
        {
            var History = new HistoryAutoComplectionBehavior();
            History.AcceptString("camera north");
            // A string of spaces is accepted without error but must not appear among the offers.
            History.AcceptString("   ");
            // Returns the chosen object as text and records it in the history, as AcceptString
            // does.
            Assert.Equal("gate", History.AcceptAutoCompletionObject("gate"));
            History.AcceptString("camera north");

            // Both entries are offered for "gat", so the history is not filtered by prefix. The
            // entry that matches the typed text comes first, and "camera north" appears once
            // although it was accepted twice.
            var Offered = History.GetAutoCompletionObjects("gat").Cast<string>().ToList();
            Assert.Equal(new[] { "gate", "camera north" }, Offered);
        }

        [Fact]
        public void DirectorySourcesOfferSubfoldersStartingWithTheTypedNameAndMatchingFiles()
        {
            string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Root, "Export"));
            Directory.CreateDirectory(Path.Combine(Root, "exports-old"));
            Directory.CreateDirectory(Path.Combine(Root, "Images"));
            File.WriteAllText(Path.Combine(Root, "list.txt"), "");
            File.WriteAllText(Path.Combine(Root, "data.bin"), "");
            try
            {
                // "exp" matches both "Export" and "exports-old" regardless of case, and "Images"
                // is left out. The result is sorted so the check does not depend on the order the
                // source returns.
                var Folders = new DirectoryAutoComplectionBehavior().GetAutoCompletionObjects(Path.Combine(Root, "exp")).Cast<string>().OrderBy(x => x);
                Assert.Equal(new[] { Path.Combine(Root, "Export"), Path.Combine(Root, "exports-old") }, Folders);

                // With a pattern, matching files are listed after the folders even though
                // "list.txt" does not start with "im"; "data.bin" is excluded by the pattern.
                var Files = new DirectoryFilesAutoCompletionBehavior { FileSearchPattern = "*.txt" }
                    .GetAutoCompletionObjects(Path.Combine(Root, "im")).Cast<string>();
                Assert.Equal(new[] { Path.Combine(Root, "Images"), Path.Combine(Root, "list.txt") }, Files);

                // A parent folder that does not exist yields null, not an empty list.
                Assert.Null(new DirectoryAutoComplectionBehavior().GetAutoCompletionObjects(Path.Combine(Root, "missing", "x")));
            }
            finally
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
