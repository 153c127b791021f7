using System.Runtime.Serialization;
using Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>
    /// An LPR channel's settings as the LPR page edits and saves them. Its constructors make a direction filter
    /// list, which holds a WPF type: the channel is made with the save call and defaults they set up.
    /// </summary>
    public class ANPRMediaChannelTests
    {
        [Fact]
        public void ASingleRegionEdgeChangeIsShownAndSavedAtOnce()
        {
            int saves = 0;
            var channel = (ANPRMediaChannel)FormatterServices.GetUninitializedObject(typeof(ANPRMediaChannel));
            Pages.Set(channel, "Update", new ANPRMediaChannel.delegateUpdate(() => { saves++; return ElleviaRegistryMacroResult.Ok; }));
            channel.SetAllDefault();
            string notified = null;
            channel.PropertyChanged += (s, e) => notified = e.PropertyName;

            channel.RoiBottom = 0.9;

            Assert.Equal("RoiRect", notified);
            Assert.Equal(1, saves);
        }
    }
}
