/*
 * Backs the Center PLC server page on top of BaseControlsVM. At run time a CenterPLCModel owns the
 * server and filter collections, and this view model exposes the same instances, so the model's
 * reloads show up in the bound lists. ReadRegistry raises _globalChangeFlag for the length of a
 * reload. Any UpdateEntryInRegistry or DeleteEntry call made while the flag is set reports success
 * without touching the registry. Add and delete commands write to the registry first and change
 * the list only when that succeeds.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.Utils;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.GPSInterface;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Models.CentralActionManagerModels;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    public class CenterPLCVM : BaseControlsVM
    {
        #region Data
        /// <summary>
        /// Replaced at run time by the model's collection; this initial value remains only in
        /// design mode.
        /// </summary>
        private ObservableCollection<CenterPLCServerSettings> serverList = new ObservableCollection<CenterPLCServerSettings>();
        private ObservableCollection<FilterSettings> filterList = new ObservableCollection<FilterSettings>();
        private CenterPLCServerSettings selectedServerItem;
        #endregion Data

        public CenterPLCVM()
        {
            try
            {
                // Sample servers for the designer; their passwords go through the ServerPass
                // setter, so they are stored unencoded.
                if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                {
                    ServerList.Add(new CenterPLCServerSettings()
                    {
                        ServerAlias = "GCoreServer_001",
                        HostName = "GCoreServer_001",
                        ServerLogin = "sysadmin",
                        ServerPass = "abc",
                        IsActive = true
                    });
                    ServerList.Add(new CenterPLCServerSettings()
                    {
                        ServerAlias = "GCoreServer_002",
                        HostName = "GCoreServer_002",
                        ServerLogin = "sysadmin",
                        ServerPass = "abc",
                        IsActive = false
                    });
                    SelectedServer = ServerList.FirstOrDefault();
                }
                else
                {
                    // The two collections are the model's own instances, not copies, so the
                    // model's reloads show up in ServerList and FilterList.
                    _baseModel = new CenterPLCModel(this);
                    serverList = (_baseModel as CenterPLCModel).ServerList;
                    filterList = (_baseModel as CenterPLCModel).FilterList;
                }
            }
            catch (Exception) { }
        }

        #region GcoreObjectsHandler Overrides

        public override void OnSystemSettingsChangeEvent(Object sender, EventArgs e)
        {
            ReadRegistry();
        }

        public override void OnConnectionChangeEvent(Object sender, EventArgs e)
        {
            ConnectionChangeType ct = (e as ConnectionChangeEventArgs).NotificationType;
            switch (ct)
            {
                case ConnectionChangeType.cctSelectedConnectionChanged:
                // This override does not include a change of another server, which the base class also
                // reloads on.
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    ReadRegistry();
                    break;
                default:
                    break;
            }
        }

        public override void OnConfigControlChangeEvent(Object sender, EventArgs e)
        {
            // Reacts to the Center PLC page's ID, whereas the base class reacts to the tour page's.
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctCenterPLCConfigForm)
            {
                ReadRegistry();
            }
        }

        #endregion GcoreObjectsHandler Overrides

        #region RelayCommands/Event Handling

        #region OnAddNewServerCommand

        /// <summary>
        /// Builds a server that uses the generated alias as both alias and host name, with login
        /// sysadmin, an empty password, and the first filter for both directions, or null when
        /// there are no filters.
        /// </summary>
        private void OnAddNewServerExecute(object param)
        {
            string alias = AutoGenerateUniqueAlias();
            CenterPLCServerSettings ser = new CenterPLCServerSettings(ElleviaRegistry.NewResourceGUID)
            {
                ServerAlias = alias,
                HostName = alias,//FQDN or IP-Address
                ServerLogin = "sysadmin",
                ServerPass = "",
                IsActive = true,
                InFilter = filterList.FirstOrDefault(),
                OutFilter = filterList.FirstOrDefault()
            };
            // UpdateCallback is still null during the initializer, so this is the first and only
            // write; on failure the server is dropped and the list is unchanged. During a reload
            // the call reports success without writing.
            if (UpdateEntryInRegistry(ser))
            {
                ser.UpdateCallback = UpdateEntryInRegistry;
                ServerList.Add(ser);
                SelectedServer = ser;
            }
        }
        private RelayCommand onAddNewServerCommand;
        public RelayCommand OnAddNewServerCommand
        {
            get
            {
                if (onAddNewServerCommand == null)
                {
                    onAddNewServerCommand = new RelayCommand(
                        param => OnAddNewServerExecute(param),
                        param => true
                    );
                }
                return onAddNewServerCommand;
            }
            set
            {
                onAddNewServerCommand = value;
            }
        }
        #endregion OnAddNewServerCommand

        #region DeleteServerCommand

        private void OnDeleteServerExecute(object param)
        {
            CenterPLCServerSettings ser = null;
            // Any parameter other than this view model or a server, including null, leaves ser
            // null, and nothing happens.
            if (param is CenterPLCVM)//keyboard shortcut
            {
                ser = (param as CenterPLCVM).SelectedServer;
            }
            else if (param is CenterPLCServerSettings)//by direct button on item
            {
                ser = param as CenterPLCServerSettings;
            }

            if (ser != null)
            {
                // The registry delete runs through the model first; on failure a message box
                // appears and the list stays as it is.
                if (DeleteEntry(ser))
                {
                    //If deleted server is selected we have to select next or previous server
                    if (ser == SelectedServer)
                    {
                        // The neighbour is chosen before removal: for [A, B, C], deleting A when
                        // it is selected selects B, and deleting C selects B; deleting a lone
                        // server leaves no selection.
                        int index = ServerList.IndexOf(ser);
                        if (index > 0)
                        {
                            SelectedServer = ServerList.ElementAt(index - 1);
                        }
                        else if (index < ServerList.Count - 1)
                        {
                            SelectedServer = ServerList.ElementAt(index + 1);
                        }
                        else
                        {
                            SelectedServer = null;
                        }
                        ServerList.Remove(ser);
                    }
                    else
                    {
                        ServerList.Remove(ser);
                    }
                }
                else
                {
                    MessageBox.Show("Error deleting server in registry!");
                }
            }
        }

        private RelayCommand deleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                if (deleteCommand == null)
                {
                    deleteCommand = new RelayCommand(
                        param => OnDeleteServerExecute(param),
                        param => true
                    );
                }
                return deleteCommand;
            }
            set
            {
                deleteCommand = value;
            }
        }

        #endregion DeleteServerCommand

        #region SetDefaultPasswordCommand

        public void SetDefaultPassword(object obj)
        {
        }

        private RelayCommand setDefaultPasswordCommand;
        public RelayCommand SetDefaultPasswordCommand
        {
            get
            {
                if (setDefaultPasswordCommand == null)
                {
                    setDefaultPasswordCommand = new RelayCommand(
                        param => SetDefaultPassword(param),
                        param => true
                    );
                }
                return setDefaultPasswordCommand;
            }
            set
            {
                setDefaultPasswordCommand = value;
            }
        }
        #endregion SetDefaultPasswordCommand

        #endregion EventHandling

        #region Properties

        public ObservableCollection<CenterPLCServerSettings> ServerList
        {
            get
            {
                return serverList;
            }
        }

        public ObservableCollection<FilterSettings> FilterList
        {
            get
            {
                return filterList;
            }
        }

        public CenterPLCServerSettings SelectedServer
        {
            get
            {
                return selectedServerItem;
            }
            set
            {
                // Notifies on every assignment, even of the same server.
                selectedServerItem = value;
                ExecuteNotifyChanged("SelectedServer");
            }
        }

        #endregion Properties

        /// <summary>
        /// Tries G-CoreServer_001, G-CoreServer_002 and so on until no server has that exact alias;
        /// with 001 and 002 taken it returns G-CoreServer_003.
        /// </summary>
        private string AutoGenerateUniqueAlias()
        {
            int index = 1;
            string serverAlias = string.Empty;
            do
            {
                serverAlias = string.Format("G-CoreServer_{0}", index.ToString("D3"));
                index++;
            }
            while (ServerList.FirstOrDefault(obj => obj.ServerAlias == serverAlias) != null);
            return serverAlias;
        }

        private bool TryConsumeLicense(CenterPLCServerSettings server)
        {
            return false;
        }

        private bool ReleaseLicense(CenterPLCServerSettings server)
        {
            return false;
        }

        #region Registry Handling

        /// <summary>
        /// The flag is raised and lowered under the manager's lock, and the lowering sits in
        /// finally so an exception from the model still clears it. _lockObj must already have been
        /// set by SetManagerObject, since locking on null throws. After the reload, the first
        /// server becomes selected, or null when the list is empty.
        /// </summary>
        protected override void ReadRegistry()
        {
            lock (_lockObj)
            {
                _globalChangeFlag = true;
            }
            try
            {
                if (_baseModel != null)
                {
                    _baseModel.ReadRegistry();
                }
                SelectedServer = serverList.FirstOrDefault();
            }
            finally
            {
                lock (_lockObj)
                {
                    _globalChangeFlag = false;
                }
            }
        }

        protected override bool UpdateEntryInRegistry(object entry)
        {
            // Entries of any other type return false without a write.
            return entry is CenterPLCServerSettings && UpdateServerInRegistry(entry as CenterPLCServerSettings);
        }

        private bool UpdateServerInRegistry(CenterPLCServerSettings server)
        {
            lock (_lockObj)
            {
                // Reports success while a reload is running, without writing anything.
                if (_globalChangeFlag)
                    return true;
            }
            // Outside a reload, a missing model or server gives false.
            if (_baseModel != null && server != null)
            {
                return _baseModel.UpdateEntryInRegistry(server);
            }
            return false;
        }

        protected override bool DeleteEntry(object entry)
        {
            lock (_lockObj)
            {
                // During a reload a delete likewise reports success without removing anything.
                if (_globalChangeFlag)
                    return true;
            }
            // Non-server entries return false; a server is deleted through the model.
            if (entry != null && entry is CenterPLCServerSettings)
            {
                return _baseModel.DeleteEntry(entry);
            }
            return false;
        }

        #endregion Registry Handling
    }
}
