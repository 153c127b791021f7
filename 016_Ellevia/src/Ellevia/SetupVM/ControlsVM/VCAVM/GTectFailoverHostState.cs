/*
 * Holds the failover service state reported for one analytic host, obtained by querying that
 * host's executive host. The constructor stores the two host GUIDs and the setup connection, then
 * runs UpdateStatus. UpdateStatus opens a state connection to the executive host's hostname, loads
 * it with the server GUID and a GTectFailoverStateFactory, and keeps the returned service state.
 * UpdateStatus contains no await, so the whole query runs on the constructing thread before the
 * constructor returns.
 */
using Ellevia.GSharedUtilitiesNET;
using System.Threading.Tasks;
using VCA.GTectAPI.Status;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public class GTectFailoverHostState : GLib.NotificationBaseObject
    {
        #region Constructor

        protected System.Guid _Host;
        protected System.Guid _ExecutiveHost;
        protected IGCoreObjectsManager _SetupConnection;

        protected GTectFailoverServiceState _State;

        public GTectFailoverHostState(IGCoreObjectsManager setupConnection, System.Guid host, System.Guid executiveHost)
        {
            _Host = host;
            _ExecutiveHost = executiveHost;
            _SetupConnection = setupConnection;

            // The task is not awaited. The connect, load and state read all finish inside this
            // call.
            UpdateStatus();
        }

        protected async Task UpdateStatus()
        {
            // The query is skipped when the executive GUID is empty, which makes ExecutiveHost
            // return null, or when the host has no hostname. In that case State stays null.
            if (ExecutiveHost != null && !string.IsNullOrEmpty(ExecutiveHost.Hostname))
            {
                IConnection StateConnection;
                VCA.GTectAPI.APIDLL.CreateStateConnection(out StateConnection);

                if (StateConnection.Connect(ExecutiveHost.Hostname))
                {
                    var ServerInfo = _SetupConnection.GetElleviaServer().GetServerInfo();
                    StateConnection.Load(ServerInfo.ServerGUID, new System.IntPtr(-1), new GTectFailoverStateFactory() { SetupConnection = _SetupConnection });

                    IServiceState State;
                    StateConnection.GetServiceState(out State);
                    // Only a GTectFailoverServiceState is kept. Any other implementation leaves
                    // _State unchanged, but the "State" notification below is still raised.
                    if (State is GTectFailoverServiceState)
                    {
                        _State = State as GTectFailoverServiceState;
                    }
                    
                    OnPropertyChanged("State");
                }
            }
        }
        #endregion

        #region Properties
        public GTectAnalyticHost Host
        {
            // A new GTectAnalyticHost is built from the stored GUID on every access, so two reads
            // return separate objects.
            get { return new GTectAnalyticHost(null, _SetupConnection, null, _Host); }
        }

        public GTectAnalyticHost ExecutiveHost
        {
            get {
                if(_ExecutiveHost == System.Guid.Empty)
                {
                    return null;
                }
                return new GTectAnalyticHost(null, _SetupConnection, null, _ExecutiveHost);
            }
        }

        public GTectFailoverServiceState State
        {
            get { return _State; }
        }
        #endregion
    }
}
