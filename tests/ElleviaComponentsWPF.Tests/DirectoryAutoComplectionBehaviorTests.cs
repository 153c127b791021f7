/*
 * Checks that with a root path ending in a separator, the offered names are relative to the root
 * and keep their first character: typing "Images" offers "Images/Day" with the separator of the
 * platform.
 */
using System.IO;
using System.Linq;
using Ellevia.Components.WPF;
using Xunit;

namespace ElleviaComponentsWPF.Tests
{
    public class DirectoryAutoComplectionBehaviorTests
    {
        [Fact]
        public void NamesBelowARootWithATrailingSeparatorKeepTheirFirstCharacter()
        {
            string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Root, "Images", "Day"));
            try
            {
                var Behavior = new DirectoryAutoComplectionBehavior { DirectoryRootPath = Root + Path.DirectorySeparatorChar };
                Assert.Equal(new[] { Path.Combine("Images", "Day") }, Behavior.GetAutoCompletionObjects("Images").Cast<string>());
            }
            finally
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
