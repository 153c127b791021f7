/*
 * Checks the file-listing source with a root that ends in a separator and nothing typed. The
 * folder comes back as its bare name relative to the root, and the matching file comes back as a
 * full path. Folders are listed before files.
 */
using System.IO;
using System.Linq;
using Ellevia.Components.WPF;
using Xunit;

namespace ElleviaComponentsWPF.Tests
{
    public class DirectoryFilesAutoCompletionBehaviorTests
    {
        [Fact]
        public void ARootEndingInASeparatorOffersWholeFolderNames()
        {
            string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Root, "Export"));
            File.WriteAllText(Path.Combine(Root, "list.txt"), "");
            try
            {
                var Offered = new DirectoryFilesAutoCompletionBehavior { DirectoryRootPath = Root + Path.DirectorySeparatorChar, FileSearchPattern = "*.txt" }
                    .GetAutoCompletionObjects("").Cast<string>();
                Assert.Equal(new[] { "Export", Path.Combine(Root, "list.txt") }, Offered);
            }
            finally
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
