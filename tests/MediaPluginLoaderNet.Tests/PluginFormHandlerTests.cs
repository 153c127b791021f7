/*
 * Checks through reflection that the plugin dialog has a private static method named
 * PluginFormHandler, and that it places a settings-form creator in its single argument slot.
 */
using System.Reflection;
using Xunit;

namespace MediaPluginLoaderNet.Tests
{
    public class PluginFormHandlerTests
    {
        [Fact]
        public void TheLoaderReachesTheHandlerByNameAndGetsTheFactory()
        {
            var Handler = typeof(PluginDialogMain).GetMethod("PluginFormHandler", BindingFlags.NonPublic | BindingFlags.Static);
            var Args = new object[1];
            Handler.Invoke(null, Args);
            Assert.IsAssignableFrom<Ellevia.IPluginSettingsFormCreator>(Args[0]);
        }
    }
}
