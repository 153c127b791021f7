/*
 * Checks how the wizard's registry settings hand out global numbers and judge names against a
 * connected server's setup. A number in use is refused, reserving moves the next number on,
 * freeing hands a number back, and the names of existing channels count as taken.
 */
using Xunit;

namespace MediaChannelWizard.Tests
{
    /// <summary>The rules the wizard's new media channels rest on.</summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        [Fact]
        public void GlobalNumbersAndNamesOfTheSetupAreReservedAndEachNumberIsHandedOutOnce()
        {
            using (var server = JobTests.Connect())
            using (var setup = server.CreateRegistry())
            {
                setup.ReadSetup(true);
                var settings = new RegistrySettings();
                settings.Initialize(setup);

                // The seed's channels have 1, 2 and 3.
                Assert.False(settings.IsGlobalNumberAvailable(2));
                // ReturnOnly only looks at 4 without taking it; ReserveAndReturn then takes 4, and
                // the next call gets 5.
                Assert.Equal(4, settings.GetNextValidGlobalNumber(GlobalNumberMode.ReturnOnly));
                Assert.Equal(4, settings.GetNextValidGlobalNumber(GlobalNumberMode.ReserveAndReturn));
                Assert.Equal(5, settings.GetNextValidGlobalNumber(GlobalNumberMode.ReserveAndReturn));
                // Freeing 4 makes it the next number again, while 5 stays reserved, so reserving 5
                // once more fails.
                Assert.True(settings.FreeGlobalNumber(4));
                Assert.Equal(4, settings.GetNextValidGlobalNumber(GlobalNumberMode.ReturnOnly));
                Assert.False(settings.ReserveGlobalNumber(5));

                Assert.False(settings.IsChannelNameInternAvailable("Entrance"));
                Assert.True(settings.IsChannelNameInternAvailable("Gate camera"));
            }
        }
    }
}
