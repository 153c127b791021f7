/*
 * Checks two rules behind the setup lists: which parameter sets belong to a media channel, and
 * which ring buffers are returned for each mode. Each test reads the seeded setup and, where
 * needed, changes registry values before it queries.
 */
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using Xunit;

namespace ElleviaGSharedUtilitiesNET.Tests
{
    /// <summary>The rules that the setup lists rest on.</summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        [Fact]
        public void ParameterSetsOfAMediaChannelGoByTypeAndKeepUnorderedSets()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(true);
                // Built from a manager, as the event wizard builds it.
                var config = new GSetConfigurationObject(JobTests.ManagerOver(registry));
                MediaChannelInfoStruct entrance = config.MediaChannels.First();
                // Sets are picked by channel and type. Entrance has one AD set, one VMD set and no
                // VMX set, and the last channel has no AD set.
                Assert.Equal("Entrance AD", config.GetParamaterSetsForMediaChannel(entrance, ElleviaIASSettingTypes.ptAD).Single().Name);
                // "Entrance VMD draft" is not in the VMDParameterSets list, yet it is returned
                // here, so this lookup is not limited to that list.
                Assert.Equal("Entrance VMD draft", config.GetParamaterSetsForMediaChannel(entrance, ElleviaIASSettingTypes.ptVMD).Single().Name);
                Assert.Empty(config.GetParamaterSetsForMediaChannel(entrance, ElleviaIASSettingTypes.ptVMX));
                Assert.Empty(config.GetParamaterSetsForMediaChannel(config.MediaChannels.Last(), ElleviaIASSettingTypes.ptAD));
            }
        }

        [Fact]
        public void FltmRingBuffersCarryBothLevelListsAndOtherModesAreSkipped()
        {
            using (var server = JobTests.Connect())
            using (var registry = server.CreateRegistry())
            {
                registry.ReadSetup(false);
                // Switching the second buffer to FLTM mode makes GetRingBuffer return the
                // RingBufferFLTM subtype for it, with its FLTM levels filled and its classic level
                // list empty.
                registry.FindNode("System/RingBuffers/1").WriteInt32("Mode", (int)ElleviaRingBufferMode.gbmFLTM);
                var fltm = Assert.IsType<RingBufferFLTM>(server.GetRingBuffer(registry)[1]);
                ElleviaArchiveLevelFLTM level = fltm.ArchiveLevelFLTM.Single();
                Assert.Equal(43200, level.DepthInMinutes);
                // The level shrinks by keeping every tenth picture, and its depth of 43200 minutes
                // is thirty days.
                Assert.Equal(ElleviaFLTMShrinkMode.sm_EveryNthPicture, level.ShrinkMode);
                Assert.Equal(10, level.NthPicture);
                Assert.Empty(fltm.ArchiveLevelClassic);

                // After the first buffer's Mode is set to 5, that buffer is dropped and only the
                // one at index 1 remains.
                registry.FindNode("System/RingBuffers/0").WriteInt32("Mode", 5);
                Assert.Equal(new[] { 1L }, server.GetRingBuffer(registry).Select(b => b.Index));
            }
        }
    }
}
