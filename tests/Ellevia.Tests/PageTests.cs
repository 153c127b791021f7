/*
 * Each test binds a page view model to a Host and raises that page's ConfigControlType so it loads
 * from the setup registry. It compares the page's items with a GSetConfigurationObject read of the
 * same registry, changes one item, and reads the registry again to see the change written at once.
 * Pages whose constructors need WPF are built with Pages.Create, using the fields their
 * constructor would set. A reload is checked by raising the same page ID again. The failover and
 * audit trail tests also check values after writing the setup or building a second page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.ControlsVM.CentralActionManagerVM;
using Ellevia.SetupVM.ControlsVM.GeneralVM;
using Ellevia.SetupVM.ControlsVM.VCAVM;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>
    /// One test per page whose view model loads under Mono (the tour, Center PLC, filter, ATM, Axis,
    /// remote server, LPR, AI and licence pages reach WPF on their way to the registry), against the DBI stand-in's seed: the page is shown
    /// (SetupVMMain raises its ID), reads its items, one is changed, and part 010 reads the change back.
    /// </summary>
    [Collection("Stand-in server")]
    public class PageTests
    {
        [Fact]
        public void CyclePageReadsChangesAndWritesBackItsCycles()
        {
            using (var host = new Host())
            {
                // The page is made without its constructor, so the cycle list field that
                // constructor would create is supplied here.
                var page = Pages.Create<CenterPLCCycleVM>(("cycleList", new ObservableCollection<CycleSettings>()));
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctCyclesConfigForm);
                // Cycles read straight from the registry give the expected names in the expected
                // order.
                Assert.Equal(new GSetConfigurationObject(host).Cycles.Select(c => c.Name), page.CycleList.Select(c => c.CycleName));

                // Setting the name is the whole edit: no save call follows, yet the registry and
                // the Host's SetupChanged flag reflect it.
                page.SelectedCycle.CycleName = "Night round";

                Assert.Contains("Night round", new GSetConfigurationObject(host).Cycles.Select(c => c.Name));
                Assert.True(host.SetupChanged);
            }
        }

        [Fact]
        public void CyclePageChannelOrderComesBackAsThePageNumbersItAndAfterReload()
        {
            using (var host = new Host())
            {
                var page = Pages.Create<CenterPLCCycleVM>(("cycleList", new ObservableCollection<CycleSettings>()));
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctCyclesConfigForm);
                CycleSettings cycle = page.CycleList.First();
                // GNR is set before each add, and the same number goes to the command, so the list
                // ends as 7, 12.
                foreach (int number in new[] { 7, 12 })
                {
                    cycle.GNR = number;
                    cycle.OnAddGlobalMediaChannelCommand.Execute(number);
                }

                // The list ending 12, 7 shows that the position moved up is the last one added,
                // number 12.
                cycle.OnMoveSelectedPositionUpCommand.Execute(null);

                // The Orders are read from the registry for this cycle only and keyed by each
                // channel's node, so the check does not depend on the registry's listing order.
                var orders = new GSetConfigurationObject(host).Cycles.Single(c => c.RegNode == cycle.CycleRegNodeID).Channels.ToDictionary(c => c.RegNode, c => c.Order);
                Assert.Equal(new[] { 12, 7 }, cycle.ChannelList.Select(c => c.GlobalNumber));
                // The stored Orders follow the new positions: 12 gets 0 and 7 gets 1.
                Assert.Equal(new[] { 0, 1 }, cycle.ChannelList.Select(c => orders[c.CycleChannelRegNodeID]));

                // Raising the ID again rebuilds the list from the registry, so the cycle is found
                // again by its node ID.
                host.Raise(ConfigControlType.cctCyclesConfigForm);
                Assert.Equal(new[] { 12, 7 }, page.CycleList.Single(c => c.CycleRegNodeID == cycle.CycleRegNodeID).ChannelList.Select(c => c.GlobalNumber));
            }
        }

        [Fact]
        public void TimerPageReadsChangesAndWritesBackItsTimers()
        {
            using (var host = new Host())
            {
                var page = new CenterPLCTimerVM();
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctTimerConfigForm);
                Assert.Equal(new GSetConfigurationObject(host).Timer.Select(t => t.Name), page.TimerList.Select(t => t.TimerName));

                page.SelectedTimer.TimerName = "Shift change";

                Assert.Contains("Shift change", new GSetConfigurationObject(host).Timer.Select(t => t.Name));
            }
        }

        [Fact]
        public void BlockingFilterPageReadsRenamesAndWritesBackItsFilters()
        {
            using (var host = new Host())
            {
                var page = new BlockingFilterVM();
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctBlockingFilterConfigForm);
                Assert.Equal(new GSetConfigurationObject(host).BlockingFilters.Select(f => f.Name), page.BlockingFilterList.Select(f => f.Name));
                // The filter selected after loading cannot move up.
                Assert.False(page.ShowUp);

                page.SelectedBlockingFilter.Name = "Maintenance";

                Assert.Contains("Maintenance", new GSetConfigurationObject(host).BlockingFilters.Select(f => f.Name));
            }
        }

        [Fact]
        public void VCAFailoverPageAddsAnAnalyticHostReportsTheHostsStatusAndRemovesIt()
        {
            using (var host = new Host())
            {
                var page = new VCAFailoverVM();
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctVCAFailoverConfigForm);
                // The count from before the add, used below both for the page and for the server's
                // failover status.
                int hosts = page.Hosts.Count;

                // The empty-string argument gives a new host named AnalyticHost.
                page.Hosts.AddItemCommand.Execute("");

                GTectAnalyticHost added = page.Hosts.Last();
                Assert.Equal(hosts + 1, page.Hosts.Count);
                Assert.Equal("AnalyticHost", added.Hostname);
                Assert.Contains("AnalyticHost", new GSetConfigurationObject(host).AnalyticHosts.Select(a => a.Hostname));
                // The status comes from the server: it has as many entries as there were hosts
                // before the add, and no entry has an executive host.
                host.GetElleviaServer().GetGTectFailoverStatus(out var states);
                Assert.Equal(hosts, states.Count);
                Assert.All(states, state => Assert.Equal(Guid.Empty, state.ExecutiveHost));

                page.Hosts.RemoveItemCommand.Execute(added);
                Assert.Equal(hosts, page.Hosts.Count);
                // Removing deletes the host's registry node, so FindNode finds nothing for its
                // GUID.
                Assert.Null(host.GetSetupRegistry().FindNode(added.HostGuid));
            }
        }

        [Fact]
        public void VCAFailoverPageShowsTheChosenBackupHostAfterReload()
        {
            using (var host = new Host())
            {
                var page = new VCAFailoverVM();
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctVCAFailoverConfigForm);
                page.Hosts.AddItemCommand.Execute("");
                // The seed's host, localhost, stays first, and the added AnalyticHost is offered
                // among its failover hosts.
                Assert.Equal("localhost", page.Hosts.First().Hostname);

                // The backup choice is made on the item, and the reload then shows whether it
                // reached the registry rather than living only in the item.
                page.Hosts.First().FailoverHosts.Single(f => f.ListItemDisplayName == "AnalyticHost").IsActive = true;
                host.Raise(ConfigControlType.cctVCAFailoverConfigForm);

                Assert.True(page.Hosts.First().FailoverHosts.Single(f => f.ListItemDisplayName == "AnalyticHost").IsActive);
            }
        }

        [Fact]
        public void VCAFailoverPageSetsTheCheckIntervalOfAnAddedHost()
        {
            using (var host = new Host())
            {
                var page = new VCAFailoverVM();
                page.SetManagerObject(host);
                host.Raise(ConfigControlType.cctVCAFailoverConfigForm);
                page.Hosts.AddItemCommand.Execute("");
                Assert.Equal(60000, page.Hosts.First().CheckInterval);

                GTectAnalyticHost added = page.Hosts.Last();
                // The edit goes through SelectHosts: once the added host is selected, the Proxy's
                // setters write to it, as the reread below checks under its GUID.
                page.SelectHosts.Add(added);
                page.SelectHosts.Proxy.Hostname = "Interval host";
                page.SelectHosts.Proxy.CheckInterval = 15000;
                // The setup is written so that the second registry made by Reread sees the
                // interval.
                host.GetSetupRegistry().WriteSetup(false);

                Assert.Equal(15000, host.Reread().FindNode(added.HostGuid).ReadInt64("CheckInterval"));
            }
        }

        [Fact]
        public void AuditTrailPageWritesItsSettingsAndReadsThemBack()
        {
            using (var host = new Host())
            {
                var page = AuditTrailPage(host);
                // Days are kept in the registry as minutes: 7 × 24 × 60 = 10080.
                page.Enabled = true;
                page.TimeDepthInDays = 7;

                Assert.Equal(10080u, host.GetSetupRegistry().FindNode("System/AuditTrail").ReadUInt32("TimeDepthInMinutes"));
                // A second page, built the same way, must read back Enabled and turn 10080 minutes
                // into 7 days.
                var reread = AuditTrailPage(host);
                Assert.True(reread.Enabled);
                Assert.Equal(7, reread.TimeDepthInDays);
            }
        }

        /// <summary>The audit trail page as its constructor builds it at run time, shown.</summary>
        private static AuditTrailVM AuditTrailPage(Host host)
        {
            // The action registration is enumerated before the page gets it as actReg.
            var registration = new ALVEZO.Ellevia.PLC.TElleviaActionsRegistration();
            registration.Enumerate();
            // These are the values the constructor sets: 43200 minutes matching 30 days (30 ×
            // 1440), a new node ID, and empty lists.
            var page = Pages.Create<AuditTrailVM>(("timeDepthInMinutes", 43200L), ("timeDepthInDays", 30L),
                ("auditTrailSettingsNodeID", ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry.NewResourceGUID),
                ("auditTrailActionList", new ObservableCollection<AuditTrailActionSettings>()),
                ("actionList", new ElleviaActionsDlgsWPF.Data.ActionCollection()), ("actReg", registration));
            // Besides the list Pages.Create sets, the page gets an undo/redo list through this
            // property.
            page.UndoRedoCommandList = new Ellevia.Components.WPF.UndoRedoCommandList();
            page.SetManagerObject(host);
            // The audit trail settings are read only when this page's ID is raised.
            host.Raise(ConfigControlType.cctAuditTrailConfigForm);
            return page;
        }
    }
}
