/*
 * Checks through the Host's setup registry that GTectAiRegistryHelper leaves only the latest
 * chosen classifier active, and that a later call with an empty classifier name changes Fps but
 * keeps the classifier. WriteSetup stores the changes, and a second registry reads them back.
 */
using Ellevia.SetupVM.Helper;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>The AI page's registry helper: the classifier a channel runs.</summary>
    [Collection("Stand-in server")]
    public class GTectAiRegistryHelperTests
    {
        [Fact]
        public void ANewlyChosenClassifierIsTheOnlyActiveOneAndAnFpsChangeKeepsIt()
        {
            using (var host = new Host())
            {
                var helper = new GTectAiRegistryHelper(host);
                helper.WriteFPSAndClassifierToRegistry(1, 0, 0, "Persons");
                helper.WriteFPSAndClassifierToRegistry(1, 0, 0, "Vehicles");
                // An empty classifier name with Fps 5 changes only the rate, so Vehicles must stay
                // active.
                helper.WriteFPSAndClassifierToRegistry(1, 5, 0, "");
                // Without this write, the registry made by Reread would not see the helper's
                // changes.
                host.GetSetupRegistry().WriteSetup(false);

                var ai = host.Reread().FindNode("System/MediaChannels/{11111111-2222-4333-8444-555555555501}/IASSettings/GTectAI");
                Assert.False(ai.GetSubNode("Persons").ReadBool("Active"));
                Assert.True(ai.GetSubNode("Vehicles").ReadBool("Active"));
                Assert.Equal(5, ai.ReadInt32("Fps"));
            }
        }
    }
}
