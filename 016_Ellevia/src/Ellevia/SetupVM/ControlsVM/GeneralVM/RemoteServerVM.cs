using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.ControlsVM.GeneralVM.RemoteServerClasses;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    /// <summary>
    /// The remote server page: the remote servers of the selected server's setup, each read from
    /// the registry by its RemoteServer, and the one selected for editing. Reloads when the
    /// selected server or its connection changes, when the page is shown and when the system
    /// settings change.
    /// </summary>
    public class RemoteServerVM : NotifyPropertyChangedBase, IGcoreObjectsHandler
    {
        private IGCoreObjectsManager gCoreManager;
        private RemoteServer selectedRemoteServer;

        public ObservableCollection<RemoteServer> RemoteServerList { get; } = new ObservableCollection<RemoteServer>();

        public RemoteServer SelectedRemoteServer
        {
            get { return selectedRemoteServer; }
            set
            {
                selectedRemoteServer = value;
                ExecuteNotifyChanged();
            }
        }

        /// <summary>A new remote server with the defaults: written under a new node (SetRemoteServerSettings creates it) and selected.</summary>
        public GLibNET.WPF.RelayCommand AddCommand => addCommand = addCommand ?? new GLibNET.WPF.RelayCommand(param =>
        {
            RemoteServer remoteServer = new RemoteServer(gCoreManager, ElleviaRegistry.NewResourceGUID);
            remoteServer.SetGlobalChanging(true);
            remoteServer.SetToDefault();
            remoteServer.SetGlobalChanging(false);
            if (remoteServer.Update() == ElleviaRegistryMacroResult.Ok)
            {
                RemoteServerList.Add(remoteServer);
                SelectedRemoteServer = remoteServer;
            }
        });

        /// <summary>The remote server given, with the local channels and events made for it, leaves the setup.</summary>
        public GLibNET.WPF.RelayCommand DeleteCommand => deleteCommand = deleteCommand ?? new GLibNET.WPF.RelayCommand(param =>
        {
            ElleviaRegistry registry = gCoreManager?.GetSetupRegistry();
            if (param is RemoteServer remoteServer && registry != null)
            {
                remoteServer.DeleteAllLocalResources();
                if (registry.DeleteResource(remoteServer.RemoteServerRegNodeID) == ElleviaRegistryMacroResult.Ok)
                {
                    RemoteServerList.Remove(remoteServer);
                    SelectedRemoteServer = RemoteServerList.FirstOrDefault();
                    gCoreManager.SetSetupChanged(true, null);
                }
            }
        });

        private GLibNET.WPF.RelayCommand addCommand;
        private GLibNET.WPF.RelayCommand deleteCommand;

        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            gCoreManager.SystemSettingsChangedEvent += (sender, e) => ReadRegistry();
        }

        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            if ((e as ConnectionChangeEventArgs).NotificationType != ConnectionChangeType.cctConnectionStatusChanged)
                ReadRegistry();
        }

        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctRemoteServerConfigForm)
                ReadRegistry();
        }

        /// <summary>The list is rebuilt from the setup registry; the first server is selected.</summary>
        public void ReadRegistry()
        {
            RemoteServerList.Clear();
            ElleviaRegistry registry = gCoreManager?.GetSetupRegistry();
            if (registry != null && registry.GetRemoteServerList(out List<Guid> remoteServers) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (Guid id in remoteServers)
                {
                    RemoteServer remoteServer = new RemoteServer(gCoreManager, id);
                    remoteServer.ReadRegistry();
                    RemoteServerList.Add(remoteServer);
                }
            }
            SelectedRemoteServer = RemoteServerList.FirstOrDefault();
        }
    }
}
