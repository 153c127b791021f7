/*
 * Checks the blocking filter page's up and down moves when the stored Order values do not follow
 * list position. PageWithSecondFilter stores a second filter named Night through the setup
 * registry and overwrites its Order. It then binds a page to the Host and raises the page's ID so
 * the page loads. The first test gives Night and Maintenance swapped Orders and expects moves at
 * either end to leave the list as it is. The second leaves a gap in the Orders and expects an up
 * move to swap the two Order values in the page and in the registry.
 */
using System;
using System.Linq;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.ControlsVM.GeneralVM;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>The blocking filter page's moves when the stored Order values do not run 0..Count-1 in list order.</summary>
    [Collection("Stand-in server")]
    public class BlockingFilterVMTests
    {
        /// <summary>The page over the seed's filter (Order 0) and one more filter stored with the given Order.</summary>
        private static BlockingFilterVM PageWithSecondFilter(Host host, int order)
        {
            // Passed by ref and then given to FindNode, so it reaches the node of the filter just
            // stored.
            Guid filter = Guid.Empty;
            int stored = 1;
            host.GetSetupRegistry().SetBlockingFilterSettings(ref filter, false, ref stored, "Night");
            // Overwritten after the store so each test picks the Order: 0 duplicates the seed
            // filter's Order 0, and 2 leaves no filter with Order 1.
            host.GetSetupRegistry().FindNode(filter).WriteInt32("Order", order);
            var page = new BlockingFilterVM();
            page.SetManagerObject(host);
            // The page reads its filters only when its own page ID is raised, so the load comes
            // after SetManagerObject.
            host.Raise(ConfigControlType.cctBlockingFilterConfigForm);
            Assert.Equal(new[] { "Maintenance", "Night" }, page.BlockingFilterList.Select(f => f.Name));
            return page;
        }

        [Fact]
        public void MovingTheFirstFilterUpOrTheLastDownLeavesTheList()
        {
            using (var host = new Host())
            {
                var page = PageWithSecondFilter(host, 0);
                // Only the page's item changes, not the registry, so Maintenance now has Order 1
                // and Night has 0 while the list still shows Maintenance first.
                page.BlockingFilterList.First().Order = 1;

                page.SelectedBlockingFilter = page.BlockingFilterList.First();
                // ShowUp is true even though this item is first in the list, so the move is
                // offered and must still leave the list unchanged.
                Assert.True(page.ShowUp);
                page.MoveUpCommand.Execute(null);
                page.SelectedBlockingFilter = page.BlockingFilterList.Last();
                Assert.True(page.ShowDown);
                page.MoveDownCommand.Execute(null);

                Assert.Equal(new[] { "Maintenance", "Night" }, page.BlockingFilterList.Select(f => f.Name));
            }
        }

        [Fact]
        public void MovingAFilterUpOverAGapSwapsTheOrdersInTheListAndTheStore()
        {
            using (var host = new Host())
            {
                var page = PageWithSecondFilter(host, 2);

                page.SelectedBlockingFilter = page.BlockingFilterList.Last();
                page.MoveUpCommand.Execute(null);

                Assert.Equal(new[] { "Night", "Maintenance" }, page.BlockingFilterList.Select(f => f.Name));
                // Read through a fresh GSetConfigurationObject and keyed by RegNode, so the values
                // come from the registry and not from the page's items.
                var stored = new GSetConfigurationObject(host).BlockingFilters.ToDictionary(f => f.RegNode, f => f.Order);
                // Night had 2 and Maintenance 0; afterwards Night has 0 and Maintenance has 2, so
                // the values are swapped rather than renumbered to 0 and 1.
                Assert.Equal(new[] { 0, 2 }, page.BlockingFilterList.Select(f => stored[f.RegNode]));
            }
        }
    }
}
