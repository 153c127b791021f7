/*
 * Supplies the list of failover host states for display. RefreshStatus runs on a thread-pool task
 * and asks the server for the failover status. It keeps only entries whose host exists in the
 * setup registry, and whose executive host exists there too when one is set, then wraps each kept
 * entry in a GTectFailoverHostState. The constructor that takes a manager refreshes once, and the
 * Refresh command repeats the refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using GLibNET.WPF;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public class GTectFailoverStatus : GLib.NotificationBaseObject
    {
        /// <summary>
        /// Leaves gCoreManager null, so a refresh yields an empty list.
        /// </summary>
        public GTectFailoverStatus()
        {

        }

        public ICommand Refresh
        {
            get { return new RelayCommand(x => { RefreshStatus(); }, x => true); }
        }

        private void RefreshStatus()
        {
            Task.Run(() =>
            {
                List<ElleviaGTectFailoverState> ListFailoverState = new List<ElleviaGTectFailoverState>();
                // When there is no manager or no server, the list stays the empty one created
                // above rather than null.
                gCoreManager?.GetElleviaServer()?.GetGTectFailoverStatus(out ListFailoverState);

                var Registry = gCoreManager?.GetSetupRegistry();

                // The old list is cleared before it is replaced.
                FailoverStatus?.Clear();
                // Each new GTectFailoverHostState runs its own status query while it is
                // constructed, on this worker thread.
                FailoverStatus = ListFailoverState?.Where(x => Registry != null && Registry.FindNode(x.Host) != null && (x.ExecutiveHost == Guid.Empty || Registry.FindNode(x.ExecutiveHost) != null)).Select( x => new GTectFailoverHostState(gCoreManager, x.Host, x.ExecutiveHost)).ToList();

                // Raised from the worker thread after the new list has been assigned.
                OnPropertyChanged(nameof(FailoverStatus));
            });
        }

        #region Properties
        public List<GTectFailoverHostState> FailoverStatus { get; set; }
        #endregion

        #region Constructors

        private IGCoreObjectsManager gCoreManager;
       

        public GTectFailoverStatus(IGCoreObjectsManager gCoreManager)
        {
            this.gCoreManager = gCoreManager;
            RefreshStatus();
        }

        #endregion

    }
}
