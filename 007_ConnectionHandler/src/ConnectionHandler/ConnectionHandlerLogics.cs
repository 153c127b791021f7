/*
 * Mirrors the connections held by IConnectionHandler objects (created through
 * CONNECTIONHANDLERDLL) into observable lists for WPF binding, and drives connect, disconnect,
 * test, import, export and edit actions through commands. Initialize creates two handlers, links
 * the first to a connection file and fills ConnectionObjectList. After that, the callback methods
 * ConnectionsUpdated and TemplateConnectionsUpdated resync the standard or template list by Guid
 * key, re-sort it and restore the selection by index. Editing works on template copies:
 * EditAllConnections builds them, AliasChanged and AddressChanged validate them through the
 * IDataErrorInfo indexer, OK writes them back and saves, and cancel drops them. A background
 * thread guarded by lockobject retries unconnected entries every five seconds until its flag is
 * cleared.
 */
using ConnectionHandler.Commands;
using ConnectionHandler.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ConnectionHandlerWPF;
using ConnectionHandler;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.Resources;
using Microsoft.Win32;

namespace ConnectionHandler
{
    /// <summary>
    /// Implements the callback interfaces so the handler, the device browser and the file watcher
    /// can call back into it. The constructor captures the creating thread's dispatcher, so work
    /// marshalled through DispatcherObject runs on the thread that constructed the object.
    /// </summary>
    public class ConnectionHandlerLogics : NotificationBaseObject, IConnectionHandlerLogics, IConnectionsUpdatedCallback, IDeviceBrowserInfoChangedCallback, INotifyConnectionFileChangedCallback, INotifyConnectionFileSystemIDInvalidCallback, IDataErrorInfo
    {
        /// <summary>
        /// Holds the standard and template connections. It is created in Initialize, so every
        /// member that uses it needs Initialize to have run first.
        /// </summary>
        private IConnectionHandler                  _ConnectionHandler;
        /// <summary>
        /// Second handler, created in Initialize, holding only the file-based entries added by
        /// LoadGbf and removed by RemoveGbf.
        /// </summary>
        private IConnectionHandler                  _GbfConnectionHandler;
        /// <summary>
        /// Backing field for SelectedConnection. Connect, ToggleConnected and Disconnect(null) use
        /// it directly, so a selection must exist when they run.
        /// </summary>
        private IConnectionObject                   _SelectedConnection;
        /// <summary>
        /// Template entry being edited; the SelectedConnectionForEditAddress and
        /// SelectedConnectionForEditAlias wrappers read and write through it.
        /// </summary>
        private IConnectionObject                   _SelectedConnectionForEdit;
        /// <summary>
        /// Index into TemplateConnectionObjectList, where -1 means no template is selected; see the
        /// LastSelectedTemplateIndex setter for how -1 is handled.
        /// </summary>
        private int                                 _LastSelectedTemplateIndex;
        private bool                                _IsValid;
        public  bool                                IsNoEditMode { get; set; } = true;
        /// <summary>
        /// Lets ConnectionsUpdated choose the start selection with GetFirstSelectedIndex once, on
        /// the first update that finds a non-empty list and a selection index other than -1.
        /// </summary>
        private bool                                _IsFirstConnectionUpdate = true;
        private string                              _ClientType = "";
        private bool                                _NoOneConnected = true;
        /// <summary>
        /// Set before Initialize; an empty string makes Initialize link the standard connection
        /// file instead.
        /// </summary>
        public  string                              ConnectionFilePath { get; set; } = "";
        /// <summary>
        /// Subscribers receive a ConnectionHandlerInfo; setting its retVal to false stops
        /// NotifyFileChanged from relinking and rebuilding.
        /// </summary>
        public delegate void                        BeforeReinitConnectionHandler(ConnectionHandlerInfo e);
        /// <summary>
        /// When a ConnectionObject is created, the delegates subscribed to these events at that
        /// moment are added to its own events; subscribers added later reach only entries created
        /// afterwards.
        /// </summary>
        public event ConnectionObject.ConnectionStatusChangedHandler    OnConnectionStatusChanged;
        public event ConnectionObject.BeforeConnectionConnectHandler    OnBeforeConnectionConnect;
        public event ConnectionObject.BeforeConnectionCloseHandler      OnBeforeConnectionClose;
        public event BeforeReinitConnectionHandler                      OnBeforeReinitConnectionHandler;
        /// <summary>
        /// Same effect as DisconnectAllConnections: both handlers disconnect all their connections.
        /// </summary>
        public void CloseAllConnections()
        {
            _ConnectionHandler.DisconnectAllConnections();
            _GbfConnectionHandler.DisconnectAllConnections();
        }
        /// <summary>
        /// Reconnect worker. A Thread cannot be started twice, so AutoConnectAll replaces a stopped
        /// one with a new instance.
        /// </summary>
        private Thread connectthread;
        /// <summary>
        /// Loop flag for the worker, read and written only under lockobject.
        /// </summary>
        bool connecting = false;
        /// <summary>
        /// Guards the connecting flag and each reconnect pass.
        /// </summary>
        private object lockobject = new object();
        /// <summary>
        /// Starts the reconnect thread only when constantreconnect is true; false does nothing.
        /// Only one reconnect thread runs at a time: while it is alive (a stopped loop ends only at
        /// its next check), a further call sets the flag again so that it keeps running.
        /// </summary>
        public void AutoConnectAll(bool constantreconnect)
        {
            if (constantreconnect)
            {
                // The flag is set before the alive check, so a worker that is still running sees
                // it set at its next check and no second thread is started.
                lock (lockobject)
                    connecting = true;
                if (connectthread == null)
                    connectthread = new Thread(ConnstantAutoConnect);
                if (connectthread.IsAlive == false)
                {
                    // An Unstarted thread, such as the one just created, is started as is; a
                    // Stopped one is replaced first, because Start on it would throw.
                    if (connectthread.ThreadState == ThreadState.Stopped)
                        connectthread = new Thread(ConnstantAutoConnect);
                    connectthread.Start();
                }
            }
        }
        /// <summary>
        /// Worker loop: check the flag, ask every unconnected standard entry to connect, then sleep
        /// five seconds. Because the flag check and the pass take the lock separately,
        /// StopConstantAutoConnect waits at most for the current pass. After that, no further pass
        /// starts, although the thread can stay alive for the rest of the sleep.
        /// </summary>
        private void ConnstantAutoConnect()
        {
            try
            {
                while (true)
                {
                    lock (lockobject)
                    {
                        if (connecting == false)
                            break;
                    }
                    lock (lockobject)
                    {
                        // A copy is walked, as the UI thread updates the list without this lock.
                        foreach (var x in ConnectionObjectList.ToList())
                        {
                            if (x.Connected == false)
                            {
                                if (x != null)
                                    x.Connect(true);
                            }
                        }
                    }
                    // The sleep is outside the lock, so callers of StopConstantAutoConnect are not
                    // held for five seconds.
                    Thread.Sleep(5000);
                }
            }
            catch (ThreadAbortException)
            {
                lock (lockobject)
                {
                    foreach (var cf in ConnectionObjectList)
                    {
                        cf.Disconnect();
                    }
                }
            }
        }
        /// <summary>
        /// Only clears the flag. The worker is not joined and notices the change at its next check,
        /// so it may still be alive when this returns. EditAllConnections calls this before opening
        /// the editor.
        /// </summary>
        public void StopConstantAutoConnect()
        {
            lock (lockobject)
                connecting = false;
        }
        /// <summary>
        /// Detaches every standard and file-based entry from its connection before the owning
        /// handler is destroyed, so no entry keeps a reference to a connection of a destroyed
        /// handler. Needs Initialize to have run.
        /// </summary>
        public void                                 Destroy()
        {
            if (ConnectionObjectList != null)
            {
                foreach (var o in ConnectionObjectList)
                    o.Connection = null;
            }
            _ConnectionHandler.Destroy();

            if (GBFConnectionObjectList != null)
            {
                foreach (var o in GBFConnectionObjectList)
                    o.Connection = null;
            }
            _GbfConnectionHandler.Destroy();
        }
        /// <summary>
        /// Resyncs the template list and re-marks templates whose alias is connected as read-only.
        /// It then moves the edit selection to the remembered index, clamped to the last entry.
        /// Example: with 3 templates and index 2, deleting one leaves Count 2, so the index becomes
        /// 1 and template 1 is selected.
        /// </summary>
        public void                                 TemplateConnectionsUpdated()
        {
            UpdateConnectionList(ConnectionListType.Template);
            QueryReadOnlyFlags();
                                                   
            if (TemplateConnectionObjectList.Any() == false) //all connections deleted
            {
                // Writes the backing field directly, because the property setter ignores -1.
                _LastSelectedTemplateIndex = -1;
                SelectedConnectionForEdit = null;
            }

            if (LastSelectedTemplateIndex >= 0)
            {
                if (LastSelectedTemplateIndex >= TemplateConnectionObjectList.Count) //last deleted
                    LastSelectedTemplateIndex = TemplateConnectionObjectList.Count - 1;

                // After clamping, the index is below Count, so ElementAt finds an entry.
                SelectedConnectionForEdit = TemplateConnectionObjectList.ElementAt(_LastSelectedTemplateIndex);
                OnPropertyChanged("SelectedConnectionForEdit");
            }

            OnPropertyChanged("TemplateItemSelected");
        }
        /// <summary>
        /// Set to true only by GetFirstSelectedIndex, and only when every standard entry belongs to
        /// a group.
        /// </summary>
        public bool                                 InitialIsExpanded { get; set; }
        /// <summary>
        /// Sorts the chosen list by rebuilding it in place, so the same ObservableCollection
        /// instance, its bindings and its collection view stay attached. The remembered selection
        /// is found again by reference afterwards. Example: aliases a, null, b with index 0 (a)
        /// sort to null, a, b, and the index becomes 1.
        /// </summary>
        public void                                 SortConnectionList(ConnectionListType type)
        {
            ObservableCollection<ConnectionObject> pConnectionObjectList = (type == ConnectionListType.Standard) ? ConnectionObjectList : TemplateConnectionObjectList;
            var list = pConnectionObjectList.ToList();
            // Entries without an Alias sort first; two null aliases compare equal; all other pairs
            // use ConnectionObject.CompareTo.
            list.Sort((x, y) => {
                if (x.Alias == null && y.Alias == null) return 0;
                else if (x.Alias == null) return -1;
                else if (y.Alias == null) return 1;
                else return x.CompareTo(y);
            });

            int lastIndex = -1;

            if(pConnectionObjectList.Any())
            {
                // The remembered index is taken only when the list has entries; otherwise it stays
                // -1 and no item is captured.
                lastIndex = (type == ConnectionListType.Standard) ? LastSelectedIndex : LastSelectedTemplateIndex;
            }

            // The selected item is captured by index before the list is cleared. An index out of
            // range leaves no item, and the selection is then left unchanged.
            var item = (lastIndex >= 0 && lastIndex < pConnectionObjectList.Count) ? pConnectionObjectList.ElementAt(lastIndex) : null;

            pConnectionObjectList.Clear();
            foreach (var t in list)
                pConnectionObjectList.Add(t);

            // The same objects are re-added, so IndexOf finds a captured item and cannot return -1
            // here.
            if (item != null)
                if (type == ConnectionListType.Standard)
                {
                    LastSelectedIndex = pConnectionObjectList.IndexOf(item);
                    SelectedConnection = pConnectionObjectList[LastSelectedIndex];
                }
                else
                {
                    LastSelectedTemplateIndex = pConnectionObjectList.IndexOf(item);
                    SelectedConnectionForEdit = pConnectionObjectList[LastSelectedTemplateIndex];
                }
        }
        /// <summary>
        /// Chooses the starting selection: the first entry without a group, or, when every entry
        /// has a group, the first entry of the group name that sorts lowest ordinally. Returns -1
        /// for a null or empty list. Example: groups B, A, A give index 1, because the strict
        /// comparison keeps the earliest of equal names.
        /// </summary>
        private int GetFirstSelectedIndex()
        {
            if (ConnectionObjectList == null || ConnectionObjectList.Count <= 0)
                return -1;

            for (int i = 0; i < ConnectionObjectList.Count; i++)
            {
                var t = ConnectionObjectList.ElementAt(i);
                if (!t.HasGroup)
                    return i;
            }

            var actGroup = ConnectionObjectList.ElementAt(0).Group;
            int actIndex = 0;
            for (int i = 1; i < ConnectionObjectList.Count; i++)
            {
                var t = ConnectionObjectList.ElementAt(i);
                if (string.CompareOrdinal(t.Group, actGroup) < 0)
                {
                    actGroup = t.Group;
                    actIndex = i;
                }
            }

            InitialIsExpanded = true;

            return actIndex;
        }
        /// <summary>
        /// Resyncs the standard list and restores the selection by index. The cases are tested in
        /// order: an index of -1 with a non-empty list selects entry 0; an emptied list clears the
        /// selection; otherwise, on the first update only, GetFirstSelectedIndex chooses the start.
        /// Initialize calls this directly once before the callback is registered.
        /// </summary>
        public void                                 ConnectionsUpdated()
        {
            UpdateConnectionList(ConnectionListType.Standard);

            if (LastSelectedIndex == -1 && ConnectionObjectList.Any())
                LastSelectedIndex = 0;
            else if (!ConnectionObjectList.Any())
            {
                LastSelectedIndex = -1;
                SelectedConnection = null;
            }
            else if (_IsFirstConnectionUpdate)
            {
                LastSelectedIndex = GetFirstSelectedIndex();
                _IsFirstConnectionUpdate = false;
            }

            if (LastSelectedIndex >= 0)
            {
                if (LastSelectedIndex >= ConnectionObjectList.Count) //last deleted
                    LastSelectedIndex = ConnectionObjectList.Count - 1;

                // Example: the list shrinks from 4 to 3 entries while index 3 is remembered, so
                // the clamp above makes it 2 and that entry becomes selected.
                SelectedConnection = ConnectionObjectList.ElementAt(LastSelectedIndex);

                // Raised only when a selection exists; ItemSelected is raised in every case.
                OnPropertyChanged("ConnectionObjectList");
            }

            OnPropertyChanged("ItemSelected");
        }
        /// <summary>
        /// Disconnects everything in both handlers; needs Initialize to have run.
        /// </summary>
        public void DisconnectAllConnections()
        {
            _ConnectionHandler.DisconnectAllConnections();
            _GbfConnectionHandler.DisconnectAllConnections();
        }
        /// <summary>
        /// Derived flags; the setters of SelectedConnectionForEdit and SelectedConnection raise
        /// their change notifications.
        /// </summary>
        public bool 		                        TemplateItemSelected => SelectedConnectionForEdit != null;
        public bool 		                        ItemSelected         => SelectedConnection != null;
        /// <summary>
        /// Created by CreateConnectionObjectList on the first update, so null before Initialize. It
        /// holds the standard wrappers plus the same objects that are in GBFConnectionObjectList.
        /// </summary>
        public  ObservableCollection <ConnectionObject> ConnectionObjectList { get; set; }
        /// <summary>
        /// Wrappers for the handler's template copies, which are what the editor changes.
        /// </summary>
        public ObservableCollection<ConnectionObject> TemplateConnectionObjectList { get; set; }
        /// <summary>
        /// File-based entries from the second handler, rebuilt by CreateGBFConnectionList and
        /// appended to the standard list on each resync.
        /// </summary>
        public ObservableCollection<ConnectionObject> GBFConnectionObjectList { get; set; }
        /// <summary>
        /// Cleared by BrowseDevices and filled by NotifyInfo, kept sorted by network name.
        /// </summary>
        public ObservableCollection<DeviceBrowserInfoObject> DeviceBrowserInfoObjectList { get; set; }
        /// <summary>
        /// Source for AddConnectionFromSelectedDeviceObject; null makes that command do nothing.
        /// </summary>
        public DeviceBrowserInfoObject              SelectedDeviceBrowserObject { get; set; }

        /// <summary>
        /// Comparison by reference: assigning the current object raises nothing. Otherwise it
        /// raises change for itself and for ItemSelected, then OnSelectedConnectionChanged with the
        /// new value, which may be null.
        /// </summary>
        public IConnectionObject                    SelectedConnection
        {
            get { return _SelectedConnection; }
            set {
                    if (_SelectedConnection == value) return;
                    _SelectedConnection = value;
                    OnPropertyChanged();
                    OnPropertyChanged(nameof(ItemSelected));
                    OnSelectedConnectionChanged?.Invoke(this, _SelectedConnection);
                }
        }

        public delegate void SelectedConnectionChangedHandler(object sender, IConnectionObject connection);
        public event SelectedConnectionChangedHandler OnSelectedConnectionChanged;
        /// <summary>
        /// Binding wrapper: reads give an empty string and writes are dropped when nothing is
        /// selected for edit. Binding to this name routes validation through the indexer to
        /// AddressChanged.
        /// </summary>
        public string                               SelectedConnectionForEditAddress
        {
            get { return _SelectedConnectionForEdit != null ? _SelectedConnectionForEdit.Address : ""; }
            set {
                if (_SelectedConnectionForEdit != null)
                {
                    _SelectedConnectionForEdit.Address = value;
                    OnPropertyChanged("SelectedConnectionForEditAddress");
                }
            }
        }
        /// <summary>
        /// Binding wrapper like the address one; its name routes validation to AliasChanged.
        /// </summary>
        public string                               SelectedConnectionForEditAlias
        {
            get { return _SelectedConnectionForEdit != null ? _SelectedConnectionForEdit.Alias : ""; }
            set {
                if (_SelectedConnectionForEdit != null)
                {
                    _SelectedConnectionForEdit.Alias = value;
                    OnPropertyChanged("SelectedConnectionForEditAlias");
                }
            }
        }
        /// <summary>
        /// No equality check: every assignment raises change for itself, both wrappers and
        /// TemplateItemSelected, so bound fields always refresh to the new entry.
        /// </summary>
        public IConnectionObject                     SelectedConnectionForEdit
        {
            get { return _SelectedConnectionForEdit; }
            set { _SelectedConnectionForEdit = value; OnPropertyChanged("SelectedConnectionForEdit");OnPropertyChanged(nameof(SelectedConnectionForEditAddress));OnPropertyChanged(nameof(SelectedConnectionForEditAlias));OnPropertyChanged(nameof(TemplateItemSelected)); }
        }
        /// <summary>
        /// Index into ConnectionObjectList, where -1 means no selection; the constructor starts it
        /// at 0.
        /// </summary>
        public int                                  LastSelectedIndex { get; set; }
        /// <summary>
        /// The setter ignores -1, so assigning -1 keeps the previous index; only a write to the
        /// backing field sets -1. A decrement from 0 therefore keeps 0.
        /// </summary>
        public int                                  LastSelectedTemplateIndex
        {
            get { return _LastSelectedTemplateIndex; }
            set
            {
                if (value != -1)
                    _LastSelectedTemplateIndex = value;
            }
        }
        /// <summary>
        /// Wraps each action method in an ActionCommand; called once from the constructor, so these
        /// commands exist before any binding reads them.
        /// </summary>
        private void CreateCommands()
        {
            EditConnectionCommand                   = new ActionCommand(EditConnections);
            RemoveConnectionCommand                 = new ActionCommand(RemoveConnection);
            AddConnectionCommand                    = new ActionCommand(AddConnection);
            ConnectCommand                          = new ActionCommand(Connect);
            DisconnectCommand                       = new ActionCommand(Disconnect);
            ToggleConnectedCommand                  = new ActionCommand(ToggleConnected);
            ExportConnectionsCommand                = new ActionCommand(ExportConnections);
            ImportConnectionsCommand                = new ActionCommand(ImportConnections);
            BrowseDevicesCommand                    = new ActionCommand(BrowseDevices);
            AddConnectionFromSelectedDeviceObjectCommand            = new ActionCommand(AddConnectionFromSelectedDeviceObject);
            LoadGbfCommand                          = new ActionCommand(LoadGbf);
            RemoveGbfCommand                        = new ActionCommand(RemoveGbf);
            TestConnectionCommand                   = new ActionCommand(TestConnection);
            AbortTestConnectionCommand              = new ActionCommand(AbortTestConnection);
            DisableSavePasswordChangedCommand       = new ActionCommand(DisableSavePasswordChanged);
            PingTCPConnectionCommand                = new ActionCommand(PingTCPConnection);
            EditConnectionFinishedOKCommand         = new ActionCommand(EditConnectionFinishedOK);
            EditConnectionFinishedCancelCommand     = new ActionCommand(EditConnectionFinishedCancel);
        }
        public ActionCommand 	                    EditConnectionCommand { get; set; }
        public ActionCommand 	                    RemoveConnectionCommand { get; set; }
        public 	ActionCommand 	                    AddConnectionCommand { get; set; }
        public 	ActionCommand 	                    ConnectCommand { get; set; }
        public 	ActionCommand 	                    DisconnectCommand { get; set; }
        public 	ActionCommand 	                    ToggleConnectedCommand { get; set; }
        public 	ActionCommand 	                    ExportConnectionsCommand { get; set; }
        public 	ActionCommand 	                    ImportConnectionsCommand { get; set; }
        public 	ActionCommand 	                    BrowseDevicesCommand { get; set; }
        public 	ActionCommand 	                    AddConnectionFromSelectedDeviceObjectCommand { get; set; }
        public 	ActionCommand 	                    PasswordChangedCommand { get; set; }
        public ActionCommand                        SetPasswordMaskLenghtCommand { get; set; }
        public ActionCommand                        SavePasswordChangedCommand { get; set; }
        public 	ActionCommand 	                    LoadGbfCommand { get; set; }
        public 	ActionCommand 	                    RemoveGbfCommand { get; set; }
        public 	ActionCommand 	                    TestConnectionCommand { get; set; }
        public 	ActionCommand 	                    AbortTestConnectionCommand { get; set; }
        public 	ActionCommand 	                    DisableSavePasswordChangedCommand { get; set; }
        public 	ActionCommand 	                    PingTCPConnectionCommand { get; set; }
        public 	ActionCommand 	                    PasswordsEnequalCommand { get; set; }
        public 	ActionCommand 	                    EditConnectionFinishedOKCommand { get; set; }
        public 	ActionCommand 	                    EditConnectionFinishedCancelCommand { get; set; }
        /// <summary>
        /// Keeps the two flags consistent: when NoSavePW is set, SavePW is forced off; clearing
        /// NoSavePW leaves SavePW unchanged. Nothing happens without an edit selection.
        /// </summary>
        public void DisableSavePasswordChanged(object obj)
        {
            if (SelectedConnectionForEdit == null) return;

            if (SelectedConnectionForEdit.NoSavePW)
                SelectedConnectionForEdit.SavePW = false;
        }

        /// <summary>
        /// A null obj does nothing; any other value must be a ConnectionObject, or the cast throws.
        /// </summary>
        public void PingTCPConnection(object obj)
        {
           ((ConnectionObject)obj)?.Connection.PingTCPConnection();
        }

        /// <summary>
        /// Test connect: resets the last result to not connected and refreshes the status binding
        /// on both this object and the entry, then switches the connection into touch mode and
        /// connects. Connect switches touch mode off again, and AbortTestConnection ends the test
        /// by disconnecting.
        /// </summary>
        public void TestConnection(object obj)
        {
            if (obj == null) return;
            var co    = (ConnectionObject)obj;
            co.LastConnectResultEn = TConnectResult.connectNotConnected;
            OnPropertyChanged("ConnectionStatus");
            co.PropertyChangedCallback("ConnectionStatus");
            
            // Passed by ref as the requested touch mode state: true here, false in Connect.
            bool switchOn = true;
            co.IsTouchMode = true;
            co.Connection.SetTouchConnectionModeActive(ref switchOn);
            co.Connection.Connect();
            return;
        }

        public void AbortTestConnection(object obj)
        {
            ((ConnectionObject)obj)?.Disconnect();
        }

        /// <summary>
        /// Refuses with a dialog while any standard entry is connected, as last computed by
        /// QueryReadOnlyFlags. Otherwise it imports a chosen file into the templates, points the
        /// template index at the first entry and revalidates aliases, which imported names may
        /// duplicate.
        /// </summary>
        public void ImportConnections(object obj)
        {
            if (!NoOneConnected)    // all connections are closed?
            {
                ShowCloseAllConnectionsDialog();
            }
            else
            {
                var ofdlg = new OpenFileDialog {DefaultExt = "gvsf", Filter = "GCore connection file |*.gvsf"};
                Nullable<bool> result = ofdlg.ShowDialog();
            
                // Cancel gives false and closing the dialog gives null; both return without
                // importing.
                if (!(result == true)) return;

                _ConnectionHandler.ImportTemplateConnections(ofdlg.FileName);
                LastSelectedTemplateIndex = 0;
                OnPropertyChanged(nameof(LastSelectedTemplateIndex));
                AliasChanged(null);
            }
        }
        /// <summary>
        /// Modal error box. It is shown through the application dispatcher with Invoke, which
        /// blocks the caller until the box is closed.
        /// </summary>
        public void ShowCloseAllConnectionsDialog()
        {
            
            DialogWindowBase window = new Ellevia.Components.WPF.DialogWindowBase(DialogInfoType.ditError, 
                DialogButtonStyle.dbsOk)
            {
                DialogHeader = StringTables.GetString("str_Coh_siCloseAllConnectionsHeaderText"),
                DialogContent = new Ellevia.Components.WPF.MessageBoxControl()
                {
                    DialogMessage = StringTables.GetString("str_Coh_siCloseAllConnectionsInfoText")
                },
                DataContext = this,
                ShowInTaskbar = false
            };
            window.Activate();
            Application.Current.Dispatcher.Invoke(() => window.ShowDialog());
        }        
        
        /// <summary>
        /// Shown by RemoveConnection when the edited template is read-only because its alias is
        /// connected.
        /// </summary>
        public void ShowCloseConnectionDialog()
        {
            
            DialogWindowBase window = new DialogWindowBase(DialogInfoType.ditError, 
                DialogButtonStyle.dbsOk)
            {
                DialogHeader = StringTables.GetString("str_Coh_siCloseConnectionHeaderText"),
                DialogContent = new MessageBoxControl()
                {
                    DialogMessage = StringTables.GetString("str_Coh_siCloseConnectionInfoText")
                },
                DataContext = this,
                ShowInTaskbar = false
            };
            window.Activate();
            Application.Current.Dispatcher.Invoke(() => window.ShowDialog());
        }

        /// <summary>
        /// Writes the template connections to the chosen file; cancelling does nothing.
        /// </summary>
        public void ExportConnections(object obj)
        {
            var sfdlg = new SaveFileDialog {DefaultExt = "gvsf", Filter = "GCore connection file |*.gvsf"};
            
            Nullable<bool> result = sfdlg.ShowDialog();

            if(result == true)
                _ConnectionHandler.ExportTemplateConnections(sfdlg.FileName);
        }

        /// <summary>
        /// Disconnect takes priority when both flags are true, and nothing happens when neither is
        /// set. obj is passed on, so a non-null obj makes Disconnect act on every entry with that
        /// alias, while Connect always uses the selection.
        /// </summary>
        public void ToggleConnected(object obj)
        {
            if (_SelectedConnection.Disconnectable)
                Disconnect(obj);
            else if (_SelectedConnection.Connectable)
                Connect(obj);
        }

        /// <summary>
        /// With an object, every disconnectable standard entry whose alias equals the object's
        /// alias is disconnected, and the passed object's ReadOnly flag is cleared. Without an
        /// object, the selection is disconnected. QueryReadOnlyFlags only ever sets ReadOnly, so
        /// clearing it here is what lifts the mark.
        /// </summary>
        public void Disconnect(object obj)
        {
            if (obj != null)
            {
                ConnectionObject dco = (ConnectionObject)obj;
                foreach (var co in ConnectionObjectList)
                {
                    if (co.Alias != dco.Alias) continue;
                    if (co.Disconnectable)
                    {
                        co.Disconnect();
                        dco.ReadOnly = false;
                    }
                }
            }
            else
                _SelectedConnection.Disconnect();

            QueryReadOnlyFlags();
        }

        /// <summary>
        /// Subscribers are told before touch mode is switched off and before any login prompt; one
        /// that sets retVal to false stops the connect.
        /// </summary>
        public void Connect(object obj)
        {
            // The connect goes ahead only if retVal is true after the subscribers have run; its
            // starting value comes from ConnectionObjectInfo.
            var coi = new ConnectionObjectInfo { co = _SelectedConnection };
            OnBeforeConnectionConnect?.Invoke(coi);
            if (!coi.retVal) return;

            // Switches touch mode off, undoing any earlier TestConnection.
            bool switchOn = false;
            _SelectedConnection.Connection.SetTouchConnectionModeActive(ref switchOn);
            // Only server connections without a saved password prompt for credentials; every other
            // case connects directly.
            if ((_SelectedConnection.SavePW == false) && (_SelectedConnection.ConnectionType == ConnectionType.ctServerConnection))
            {
                LoginUserControl luc = new LoginUserControl();
                luc.Username = _SelectedConnection.User1;
                // Both commands copy the same advancedPasswordBox value when editing finishes,
                // into AlternativePW1 and PW1 respectively.
                luc.Password1ManipulationFinishedCommand = new ActionCommand(() => _SelectedConnection.AlternativePW1 = luc.advancedPasswordBox.Password);
                luc.Password2ManipulationFinishedCommand = new ActionCommand(() => _SelectedConnection.PW1 = luc.advancedPasswordBox.Password);

                luc.SetDefaultPasswordMaskLenghtUser1(0);
                luc.SetDefaultPasswordMaskLenghtUser2(0);

                DialogWindowBase window = new DialogWindowBase(DialogInfoType.ditLogin,
                    DialogButtonStyle.dbsOkCancel)
                {
                    DialogContent = luc,
                    DataContext = _SelectedConnection,
                    ShowInTaskbar = false,
                    DialogHeader = StringTables.GetString("str_Coh_LoginDialogHeaderText"),
                    DefaultButton = ButtonCodeTable.dbcOk
                };

                window.Activate();
                Application.Current.Dispatcher.Invoke(() => window.ShowDialog());

                // DialogResult is read after the modal dialog closes; anything other than true,
                // such as cancel or a closed window, returns without connecting.
                var result = window.DialogResult;
                if (!(result == true)) return;

                // The user name and save choices are stored before connecting. The password is
                // kept and the connection saved only when the user chose to save it, and this
                // happens after Connect has been called.
                _SelectedConnection.User1 = luc.Username;                
                _SelectedConnection.SavePW = luc.SavePassword;
                _SelectedConnection.NoSavePW = luc.NoSavePassword;
                _SelectedConnection.Connection.Connect();

                if (_SelectedConnection.SavePW == false)
                    return;
                _SelectedConnection.PW1 = luc.advancedPasswordBox.Password;
                _SelectedConnection.Connection.Save();
            }
            else
            {            
                _SelectedConnection.Connection.Connect();
            }
        }

        /// <summary>
        /// Public variant of the private SaveConnections; both show the same warning when saving
        /// fails.
        /// </summary>
        public void SaveConnections(object obj)
        {
            if (!_ConnectionHandler.SaveConnections())
                ShowOpenConnectionFileFailed();
        }
        /// <summary>
        /// Makes an alias unique among the templates only, appending " (n)" with n counting up from
        /// 1. The suffix is always built on the original name, so "x (1)" is tried before "x (2)",
        /// never "x (1) (1)". Example: with "new connection" and "new connection (1)" taken, the
        /// result is "new connection (2)".
        /// </summary>
        public void CheckAndModifyAliasName(ref string sAliasName)
        {
            string sNewAliasName = sAliasName;
            int j = 1;
            bool bOK;
            do
            {
                bOK = true;
                // continue jumps to the while test, which ends the loop because bOK is still true.
                if (TemplateConnectionObjectList.All(ico => ico.Alias != sNewAliasName)) continue;
                sNewAliasName = sAliasName + " (" + j + ")";
                j++;
                bOK = false;
            } while (bOK == false);
            sAliasName = sNewAliasName;
        }

        /// <summary>
        /// Uses the device's network name as the address and, made unique, as the alias. A
        /// ConnectionObject is built only to obtain its IConnection, which is added to the template
        /// list by ref; aliases are then revalidated.
        /// </summary>
        public void AddConnectionFromSelectedDeviceObject(object obj)
        {
            if (SelectedDeviceBrowserObject == null) return;
            string sNewAliasName = SelectedDeviceBrowserObject.NetworkName;
            CheckAndModifyAliasName(ref sNewAliasName);
           IConnection connection = new ConnectionObject {Alias = sNewAliasName, Address = SelectedDeviceBrowserObject.NetworkName}.Connection;
           _ConnectionHandler.AddTemplateConnection(ref connection);
            AliasChanged(null);
        }

        /// <summary>
        /// Adds a template named "new connection", numbered when taken, with no address, then
        /// revalidates aliases.
        /// </summary>
        public void AddConnection(object obj)
        {
            string sNewAliasName = "new connection";
            CheckAndModifyAliasName(ref sNewAliasName);
           IConnection connection = new ConnectionObject {Alias = sNewAliasName}.Connection;
           _ConnectionHandler.AddTemplateConnection(ref connection);
            AliasChanged(null);
        }
        /// <summary>
        /// Starts a new search: creates or empties the device list, registers this object for
        /// device callbacks, then asks the handler to look for servers. Results arrive through
        /// NotifyInfo.
        /// </summary>
        public void BrowseDevices(object obj)
        {
            if (DeviceBrowserInfoObjectList == null)
                DeviceBrowserInfoObjectList = new ObservableCollection<DeviceBrowserInfoObject>();
            else
                DeviceBrowserInfoObjectList.Clear();

            _ConnectionHandler.SetNotifyDeviceBrowserInfoCallback(this);
            _ConnectionHandler.SeekAvailableServerConnections();
        }
        /// <summary>
        /// Posts the work to DispatcherObject, so the bound list changes on that thread and the
        /// caller does not wait. Names already present (exact ordinal match) are dropped; others go
        /// before the first entry with a greater name. Example: list A, C receiving B: A compares
        /// below and is skipped, C compares above, so B is inserted at index 1.
        /// </summary>
        public void NotifyInfo(string networkName, string ipAddress, string version, string moduleState)
        {
            DispatcherObject.BeginInvoke(new Action(() =>
            {
                DeviceBrowserInfoObject devInfo = new DeviceBrowserInfoObject { NetworkName = networkName, IPAddress = ipAddress, Version = version, ModuleState = moduleState };
                // Results that arrive before BrowseDevices has created the list are dropped.
                if (DeviceBrowserInfoObjectList == null) return;
                if (DeviceBrowserInfoObjectList.Any(p => string.Compare(p.NetworkName, devInfo.NetworkName, StringComparison.Ordinal) == 0))
                    return;

                if (DeviceBrowserInfoObjectList.Count == 0)
                    DeviceBrowserInfoObjectList.Add(devInfo);
                else
                {
                    bool bisAdded = true;
                    for (int i = 0; i < DeviceBrowserInfoObjectList.Count; i++)
                    {
                        int result = string.CompareOrdinal(DeviceBrowserInfoObjectList[i].NetworkName, devInfo.NetworkName);

                        // A result below 1 means the entry sorts before or equal to the new name;
                        // equal names were already dropped, so only earlier entries are skipped.
                        if (result < 1)
                            continue;

                        DeviceBrowserInfoObjectList.Insert(i, devInfo);
                        bisAdded = false;
                        break;
                    }
                    // bisAdded stays true when no greater name was found, so the entry is appended
                    // at the end.
                    if (bisAdded)
                        DeviceBrowserInfoObjectList.Add(devInfo);
                }
                OnPropertyChanged("DeviceBrowserInfoObjectList");
            }));
        }
        /// <summary>
        /// Posted to the dispatcher: asks whether to reload after the connection file changed. On
        /// yes, OnBeforeReinitConnectionHandler subscribers can veto through retVal. Otherwise the
        /// handler relinks to the standard connection file, the templates are rebuilt, the edit
        /// selection is matched again by alias, and read-only marks are refreshed.
        /// </summary>
        public void NotifyFileChanged()
        {
            DispatcherObject.BeginInvoke(new Action(() =>
            {
                DialogWindowBase window = new DialogWindowBase(DialogInfoType.ditError,
                    DialogButtonStyle.dbsYesNo)
                {
                    DialogHeader = StringTables.GetString("str_Coh_fcChangedHeaderText"),
                    DialogContent = new MessageBoxControl()
                    {
                        DialogMessage = StringTables.GetString("str_Coh_fcInfoText")
                    },
                    DataContext = this
                };
                Application.Current.Dispatcher.Invoke(() => window.ShowDialog());

                // Only an explicit Yes continues; No or closing the box leaves everything as it
                // is.
                if (window.ButtonResult != ButtonCodeTable.dbcYes) return;

                if (OnBeforeReinitConnectionHandler != null)
                {
                    ConnectionHandlerInfo info = new ConnectionHandlerInfo(true) { ch = this };
                    OnBeforeReinitConnectionHandler(info);
                    if (!info.retVal) return;
                }

                _ConnectionHandler.LinkToStandardConnectionFile();
                CreateTemplateFromConnectionObjectList();
                SelectTemplateSelectedItem();
                QueryReadOnlyFlags();
            }));
        }
        /// <summary>
        /// A read-only edit entry, meaning its alias is connected, is refused with a dialog.
        /// Otherwise the entry, if there is one, is removed from the templates, and aliases are
        /// revalidated because removing one of a duplicate pair can clear its error.
        /// </summary>
        public void RemoveConnection(object obj)
        {
            if (_SelectedConnectionForEdit != null && _SelectedConnectionForEdit.ReadOnly)
            {
                ShowCloseConnectionDialog();
            }
            else
            {

                if (_SelectedConnectionForEdit != null && _SelectedConnectionForEdit.ReadOnly == false)
                {
                    IConnection connection = _SelectedConnectionForEdit.Connection;
                    _ConnectionHandler.RemoveTemplateConnection(ref connection);
                }

                AliasChanged(null);
            }
        }
        public ContentControl EditUserControlParent { get; set; }
        /// <summary>
        /// Host hooks: ConnectionBeginEditCommand receives the editor control to embed, and
        /// ConnectionFinishEditCommand is executed with null when embedded editing ends by OK or
        /// cancel.
        /// </summary>
        public RelayCommand ConnectionFinishEditCommand { get; set; }
        public RelayCommand ConnectionBeginEditCommand  { get; set; }
        /// <summary>
        /// Embedded-edit cancel: drops the template copies without touching the real connections,
        /// clears the edit selection and tells the host that editing has ended.
        /// </summary>
        public void EditConnectionFinishedCancel(object obj)
        {
            _ConnectionHandler.RemoveTemplateConnectionList();
            LastSelectedTemplateIndex = -1;
            SelectedConnectionForEdit = null;
            OnPropertyChanged(nameof(LastSelectedTemplateIndex));
            if (ConnectionFinishEditCommand != null)
            {
                if (ConnectionFinishEditCommand.CanExecute(null))
                {
                    ConnectionFinishEditCommand.Execute(null);
                }
            }
        }
        /// <summary>
        /// Embedded-edit OK: the templates are applied to the real connection list before saving,
        /// so the saved file holds the edited connections. A failed save shows a warning; then the
        /// edit selection is cleared and the host is told.
        /// </summary>
        public void EditConnectionFinishedOK(object obj)
        {
            _ConnectionHandler.UpdateFromTemplateConnectionList();
            SaveConnections();
            LastSelectedTemplateIndex = -1;
            SelectedConnectionForEdit = null;
            OnPropertyChanged(nameof(LastSelectedTemplateIndex));

            if (ConnectionFinishEditCommand != null)
            {
                if (ConnectionFinishEditCommand.CanExecute(null))
                {
                    ConnectionFinishEditCommand.Execute(null);
                }
            }
        }
        /// <summary>
        /// Command entry point; the result of EditAllConnections is discarded.
        /// </summary>
        public void EditConnections(object obj)
        {
            EditAllConnections(obj);
        }
        /// <summary>
        /// Copies the connections into templates, selects the one matching the current selection,
        /// and opens the editor. Background reconnecting is stopped for the edit. When the host
        /// accepts ConnectionBeginEditCommand, the editor is embedded and the method returns at
        /// once; auto-connect is then restarted by the host when ConnectionFinishEditCommand runs.
        /// </summary>
        public bool EditAllConnections(object obj)
        {
            // Starts at the first template; SelectTemplateSelectedItem then sets the edit entry to
            // the template whose alias matches the current selection, if one exists.
            LastSelectedTemplateIndex = 0;
            CreateTemplateFromConnectionObjectList();
            SelectTemplateSelectedItem();
            // Marks templates of connected entries read-only, so RemoveConnection refuses them.
            QueryReadOnlyFlags();

            ConnectionEditUserControl uc = new ConnectionEditUserControl();
            // Stops the reconnect loop; on the modal path, AutoConnectAll(true) near the end
            // starts it again.
            StopConstantAutoConnect();
            if (ConnectionBeginEditCommand != null)
            {

                // The host decides through CanExecute on the control; without a host, or if it
                // declines, the modal dialog below is used.
                if (ConnectionBeginEditCommand.CanExecute(uc))
                {
                    uc.DataContext = this;
                    uc.ShowOwnOKCancelButton = true;
                    ConnectionBeginEditCommand.Execute(uc);
                    return true;
                }
            }
            // A fresh window is built on each pass, because a closed WPF window cannot be shown
            // again. Only duplicate aliases reopen it after OK; empty aliases or addresses do not.
            Nullable<bool> result = true;
            do
            {
                DialogWindowBase window = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel);
                window.DialogContent = uc;
                window.DataContext   = this;
                window.Title         = StringTables.GetString("str_Coh_fcConnectionWizardHeaderText");
                window.SizeToContent = SizeToContent.Manual;
                window.Width         = 1130;
                window.Height        = 696;

                Application.Current.Dispatcher.Invoke(() => window.ShowDialog());
                result = window.DialogResult;
            }
            while (result == true && EqualAliasDetected); // block if EqualAliasDetected

            // OK applies the templates and saves; cancel or closing discards the template copies.
            if (result == true)
            {
                _ConnectionHandler.UpdateFromTemplateConnectionList();
                SaveConnections();
            }
            else
            {
                _ConnectionHandler.RemoveTemplateConnectionList();
            }

            LastSelectedTemplateIndex = -1;
            SelectedConnectionForEdit = null;
            OnPropertyChanged(nameof(LastSelectedTemplateIndex));
            IsNoEditMode = true;

            AutoConnectAll(true);
            // True only when the modal dialog ended with OK.
            return result == true;
        }

        /// <summary>
        /// Saves through the handler and shows a warning when it reports failure.
        /// </summary>
        private void SaveConnections()
        {
            if (!_ConnectionHandler.SaveConnections())
                ShowOpenConnectionFileFailed();
        }
        /// <summary>
        /// Dispatcher of the constructing thread; NotifyInfo, NotifyFileChanged and
        /// ClearConnectionObjectList marshal list and UI work through it.
        /// </summary>
        public Dispatcher DispatcherObject { get; protected set; }
        /// <summary>
        /// Unregisters the update callback when the object is collected. Exceptions are swallowed,
        /// which covers a null handler when Initialize never ran.
        /// </summary>
        ~ConnectionHandlerLogics()
        {
            try
            {
                _ConnectionHandler.SetConnectionsUpdatedCallback(null);
            }catch(Exception){}
        }

        /// <summary>
        /// The value is stored even before Initialize but is only forwarded while a handler exists;
        /// Initialize does not send a value set earlier.
        /// </summary>
        public string 			                    ClientType { 
            get { return _ClientType; } 
            set{ _ClientType = value;
                 _ConnectionHandler?.SetClientType(_ClientType);
            }
        }
        /// <summary>
        /// Warning shown when linking or saving the connection file fails; used by Initialize and
        /// both SaveConnections methods.
        /// </summary>
        private void ShowOpenConnectionFileFailed()
        {
            
            DialogWindowBase window = new DialogWindowBase(DialogInfoType.ditWarning, 
                DialogButtonStyle.dbsOk)
            {
                DialogHeader = StringTables.GetString("str_Coh_fcErrorHeaderText"),
                DialogContent = new MessageBoxControl()
                {
                    DialogMessage = StringTables.GetString("str_Coh_ocInfoText")
                },
                DataContext = this ,
                ShowInTaskbar = false
            };
            window.Activate();
            Application.Current.Dispatcher.Invoke(() => window.ShowDialog());
        }

        /// <summary>
        /// Must run once after construction, before any member that touches the handlers, and does
        /// nothing in the designer. The update and file-change callbacks are registered only after
        /// the direct ConnectionsUpdated call, so the initial fill happens here.
        /// </summary>
        public void                                 Initialize()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;
            CONNECTIONHANDLERDLL.CreateConnectionHandlerObject(out _ConnectionHandler);
            _ConnectionHandler.SetNotifyConnectionFileSystemIDInvalidCallback(this);
            if (ConnectionFilePath != "")
            {
                // A failed link shows the warning, but initialization continues.
                if (!_ConnectionHandler.LinkToConnectionFile(ConnectionFilePath)) 
                    ShowOpenConnectionFileFailed();
            }
            else
            {
                _ConnectionHandler.LinkToStandardConnectionFile();
            }
            CONNECTIONHANDLERDLL.CreateConnectionHandlerObject(out _GbfConnectionHandler);

            // This direct call builds ConnectionObjectList and its grouped view for the first
            // time.
            ConnectionsUpdated();
            _ConnectionHandler.SetConnectionsUpdatedCallback(this);
            _ConnectionHandler.SetNotifyConnectionFileChangedCallback(this);
        }
        public ConnectionHandlerLogics()
        {
            DispatcherObject = Dispatcher.CurrentDispatcher;
            // Starting at 0 makes the first ConnectionsUpdated with entries take the
            // GetFirstSelectedIndex branch.
            LastSelectedIndex = 0;
            CreateCommands();
        }
        /// <summary>
        /// Public way to force a resync of the standard list.
        /// </summary>
        public void                                 UpdateConnections()
        {
            ConnectionsUpdated();
        }
        /// <summary>
        /// After the error box, clears the save-password flag on every standard entry and saves the
        /// list.
        /// </summary>
        public void                                 NotifySystemIDInvalid()
        {
            
            DialogWindowBase window = new DialogWindowBase(DialogInfoType.ditError, 
                DialogButtonStyle.dbsOk)
            {
                DialogHeader = StringTables.GetString("str_Coh_fcInvalidHeaderText"),
                DialogContent = new MessageBoxControl()
                {
                    DialogMessage = StringTables.GetString("str_Coh_siInfoText")
                },
                DataContext = this
            };
            Application.Current.Dispatcher.Invoke(() => window.ShowDialog());

            if (ConnectionObjectList == null) return;
            foreach (var c in ConnectionObjectList)
                c.SavePW = false;
            SaveConnections();
        }
        /// <summary>
        /// Removes the entry from the second handler, rebuilds GBFConnectionObjectList from it,
        /// then resyncs the standard list, which drops old file-based entries and appends the
        /// current ones.
        /// </summary>
        public void                                 RemoveGbf(object obj)
        {
            if (obj == null) return;
            IConnection connection = ((ConnectionObject) obj).Connection;
            _GbfConnectionHandler.RemoveConnection(ref connection);
            CreateGBFConnectionList();
            UpdateConnectionList(ConnectionListType.Standard);
        }
        /// <summary>
        /// Adds a file-based entry whose alias is the text after the last backslash, so
        /// C:\data\b.gbf gives b.gbf; a path without one keeps the whole name. The connection goes
        /// into the second handler, then both lists are rebuilt.
        /// </summary>
        public void                                 LoadGbf(object obj)
        {
            var ofdlg = new OpenFileDialog {DefaultExt = "gbf", Filter = "GCore backup file |*.gbf"};

            Nullable<bool> result = ofdlg.ShowDialog();
            if (!(result == true)) return;

            string pathStr = ofdlg.FileName;
            pathStr = pathStr.Substring(pathStr.LastIndexOf("\\", StringComparison.Ordinal) + 1);

            ConnectionObject co = new ConnectionObject
            {
                Alias = pathStr,
                FileName = ofdlg.FileName,
                ConnectionType = ConnectionType.ctGBFConnection
            };
            co.OnConnectionStatusChanged += OnConnectionStatusChanged;
            co.OnBeforeConnectionConnect += OnBeforeConnectionConnect;
            co.OnBeforeConnectionClose += OnBeforeConnectionClose;
            IConnection connection = co.Connection;
            _GbfConnectionHandler.AddConnection(ref connection);

            if (GBFConnectionObjectList == null)
                GBFConnectionObjectList = new ObservableCollection<ConnectionObject>();
            CreateGBFConnectionList();
            UpdateConnectionList(ConnectionListType.Standard);
        }

        /// <summary>
        /// Raises change on every assignment, including repeated ones from QueryReadOnlyFlags.
        /// </summary>
        public bool                                 NoOneConnected
		{
            get { return _NoOneConnected; }
		    set { _NoOneConnected = value; OnPropertyChanged("NoOneConnected"); }
        }
        public bool                                 bNoOneConnected { get; set; }
        /// <summary>
        /// Recomputes NoOneConnected and marks as read-only the first template whose alias matches
        /// each connected standard entry. It only sets ReadOnly and never clears it. NoOneConnected
        /// ends true when either list is null.
        /// </summary>
        public void                                QueryReadOnlyFlags()
        {
            NoOneConnected = true;
            if (ConnectionObjectList == null || TemplateConnectionObjectList == null) return;
            foreach (ConnectionObject co0 in ConnectionObjectList)
            {
                if (co0.Connected == false) continue;
                NoOneConnected = false;
                foreach (ConnectionObject co1 in TemplateConnectionObjectList)
                {
                    if (co0.Alias != co1.Alias) continue;
                    co1.ReadOnly = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Matches the selection to a template by alias; with no match, the previous edit selection
        /// is kept.
        /// </summary>
        public void                                 SelectTemplateSelectedItem()
        {
            if (ConnectionObjectList == null || TemplateConnectionObjectList == null) return;
            if (SelectedConnection == null) return;
            foreach (ConnectionObject cO in TemplateConnectionObjectList)
            {
                if (SelectedConnection.Alias != cO.Alias) continue;
                SelectedConnectionForEdit = cO;
                break;
            }
        }
        /// <summary>
        /// Runs synchronously on DispatcherObject and removes from the end, disposing each entry
        /// before removing it, so the remaining indices stay valid.
        /// </summary>
        public void 		                        ClearConnectionObjectList(ObservableCollection<ConnectionObject> list)
        {
            if (list == null) return;
            DispatcherObject.Invoke(() =>
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    list[i].Dispose();
                    list.RemoveAt(i);
                }
            });
        }
        public void                                 CreateTemplateFromConnectionObjectList()
        {
            // The handler builds the template copies; the wrapper list is synced when the template
            // list is next updated.
            _ConnectionHandler.CreateTemplateConnectionList();
        }

        /// <summary>
        /// Incremental resync. The first call for a list builds it fully and sorts it. Later calls
        /// drop stale entries, add wrappers for new handler connections, re-append file-based
        /// entries to the standard list and sort. Existing wrappers are kept, so their state
        /// survives.
        /// </summary>
        public void                                 UpdateConnectionList(ConnectionListType type)
        {
            var list = (type == ConnectionListType.Standard) ? ConnectionObjectList : TemplateConnectionObjectList;

            if (list == null)
            {
                CreateConnectionObjectList(type);
                SortConnectionList(type);
                return;
            }

            if (type == ConnectionListType.Standard)
                RemoveGBFConnectionsFromConnectionObjectList();

            bool bTryAgain = false;

            // Removing during foreach invalidates the enumerator, so each removal breaks out and
            // the scan restarts until a pass removes nothing.
            while (bTryAgain == false)
            {
                bTryAgain = true;
                foreach (var x in list)
                {
                    if (x.Removed == false) continue;
                    list.Remove(x);
                    bTryAgain = false;
                    if (type == ConnectionListType.Template)
                    {
                        // Each removed template moves the remembered index down by one, wherever
                        // the removed entry was.
                        if (LastSelectedTemplateIndex != -1)
                        {
                            LastSelectedTemplateIndex--;
                            OnPropertyChanged(nameof(LastSelectedTemplateIndex));
                        }
                    }
                    break;
                }
            }

            IConnection ic;
           if (type == ConnectionListType.Standard)
               _ConnectionHandler.GetFirstConnection(out ic);
           else
               _ConnectionHandler.GetFirstTemplateConnection(out ic);

            while (ic != null)
            {
                Guid actGuid;
                ic.Get_Key(out actGuid);
                // An entry is new when no wrapper in the list has its Guid key.
                var result = list.Where((t, i) => actGuid == list.ElementAt(i).Key).Any();
                if (result == false)
                {
                    var co = new ConnectionObject(ic);
                    if (type == ConnectionListType.Standard)
                    {
                        co.OnConnectionStatusChanged += OnConnectionStatusChanged;
                        co.OnBeforeConnectionConnect += OnBeforeConnectionConnect;
                        co.OnBeforeConnectionClose += OnBeforeConnectionClose;
                    }
                    list.Add(co);
                    // A newly added template becomes the remembered index, so the last one added
                    // is selected.
                    if (type == ConnectionListType.Template)
                    {
                        LastSelectedTemplateIndex = TemplateConnectionObjectList.Count - 1;
                        OnPropertyChanged(nameof(LastSelectedTemplateIndex));
                    }
                }
                if (type == ConnectionListType.Standard)
                    _ConnectionHandler.GetNextConnection(out ic);
                else
                    _ConnectionHandler.GetNextTemplateConnection(out ic);
            }
            if (type == ConnectionListType.Standard)
            {
                AddGBFConnectionsToConnectionObjectList();
            }
            SortConnectionList(type);
        }
        /// <summary>
        /// Drops every entry that is marked Removed, has no Connection, or is file-based; each
        /// removal restarts the scan because the enumerator is invalidated.
        /// </summary>
        public void                                 RemoveGBFConnectionsFromConnectionObjectList()
        {
            bool bTryAgain = false;

            while (bTryAgain == false)
            {
                bTryAgain = true;
                foreach (var x in ConnectionObjectList)
                {
                    if ((x.Removed == false && x.Connection != null && x.ConnectionType != ConnectionType.ctGBFConnection)) continue;
                    ConnectionObjectList.Remove(x);
                    bTryAgain = false;
                    break;
                }
            }
        }
        /// <summary>
        /// Appends the same objects held in GBFConnectionObjectList, so both lists share them.
        /// </summary>
        public void AddGBFConnectionsToConnectionObjectList()
        {
            if (ConnectionObjectList == null || GBFConnectionObjectList == null) return;
            foreach (var co0 in GBFConnectionObjectList)
            {
                ConnectionObjectList.Add(co0);
            }
        }
        /// <summary>
        /// Rebuilds from the second handler: creates the list, or clears it with disposal, then
        /// wraps each connection from first to next until null, attaching the current event
        /// subscribers.
        /// </summary>
        public void                                 CreateGBFConnectionList()
        {
            if (GBFConnectionObjectList == null)
                GBFConnectionObjectList = new ObservableCollection<ConnectionObject>();
            else
                ClearConnectionObjectList(GBFConnectionObjectList);

            IConnection ic;
           _GbfConnectionHandler.GetFirstConnection(out ic);
            if (ic == null) return;
            var co = new ConnectionObject(ic);
            co.OnConnectionStatusChanged += OnConnectionStatusChanged;
            co.OnBeforeConnectionConnect += OnBeforeConnectionConnect;
            co.OnBeforeConnectionClose += OnBeforeConnectionClose;
            GBFConnectionObjectList.Add(co);
            while (true)
            {
               _GbfConnectionHandler.GetNextConnection(out ic);
                if (ic != null)
                {
                    var co1 = new ConnectionObject(ic);
                    co1.OnConnectionStatusChanged += OnConnectionStatusChanged;
                    co1.OnBeforeConnectionConnect += OnBeforeConnectionConnect;
                    co1.OnBeforeConnectionClose += OnBeforeConnectionClose;
                    GBFConnectionObjectList.Add(co1);
                }
                else
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Configures the default collection view of the standard list: grouped by Group, sorted
        /// with grouped entries first and then by group name. Where the view supports live shaping,
        /// changes to HasGroup or Group on an entry regroup and re-sort it.
        /// </summary>
        public void                                 CreateConnectionObjectListView()
        {
            var mCView = (System.ComponentModel.ICollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ConnectionObjectList);
            mCView.GroupDescriptions?.Clear();
            mCView.SortDescriptions.Clear();
            mCView.SortDescriptions.Add(new System.ComponentModel.SortDescription { PropertyName = "HasGroup",  Direction = ListSortDirection.Descending });
            mCView.SortDescriptions.Add(new System.ComponentModel.SortDescription { PropertyName = "Group" });

            mCView.GroupDescriptions?.Add(new System.Windows.Data.PropertyGroupDescription("Group"));
            var myICVLive = mCView as System.ComponentModel.ICollectionViewLiveShaping;
            if (myICVLive.CanChangeLiveGrouping)
            {
                myICVLive.LiveGroupingProperties.Add("Group");
                myICVLive.IsLiveGrouping = true;
            }
            if (myICVLive.CanChangeLiveSorting)
            {
                myICVLive.LiveSortingProperties.Add("HasGroup");
                myICVLive.LiveSortingProperties.Add("Group");
                myICVLive.IsLiveSorting = true;
            }
        }

        /// <summary>
        /// Full rebuild of one list. A new standard list gets its grouped view configured once at
        /// creation; an existing list is cleared with disposal. It is refilled in handler order,
        /// and only standard entries get the event subscribers. File-based entries are appended to
        /// the standard list, and sorting is left to the caller.
        /// </summary>
        public void                                 CreateConnectionObjectList(ConnectionListType type)
        {
            ObservableCollection<ConnectionObject> pConnectionObjectList = (type == ConnectionListType.Standard) ? ConnectionObjectList : TemplateConnectionObjectList;
            if (pConnectionObjectList == null)
            {
                if (type == ConnectionListType.Standard)
                {
                    ConnectionObjectList = new ObservableCollection<ConnectionObject>();
                    CreateConnectionObjectListView();
                    pConnectionObjectList = ConnectionObjectList;
                }
                else
                {
                    TemplateConnectionObjectList = new ObservableCollection<ConnectionObject>();
                    pConnectionObjectList = TemplateConnectionObjectList;
                }
            }
            else
                ClearConnectionObjectList(pConnectionObjectList);

            IConnection ic;
            if (type == ConnectionListType.Standard)
                _ConnectionHandler.GetFirstConnection(out ic);
            else
                _ConnectionHandler.GetFirstTemplateConnection(out ic);

            if (ic != null)
            {
                var co = new ConnectionObject(ic);
                if (type == ConnectionListType.Standard)
                {
                    co.OnConnectionStatusChanged += OnConnectionStatusChanged;
                    co.OnBeforeConnectionConnect += OnBeforeConnectionConnect;
                    co.OnBeforeConnectionClose += OnBeforeConnectionClose;
                }
                pConnectionObjectList.Add(co);
                while (true)
                {
                    if (type == ConnectionListType.Standard)
                       _ConnectionHandler.GetNextConnection(out ic);
                    else
                       _ConnectionHandler.GetNextTemplateConnection(out ic);

                    if (ic != null)
                    {
                        var co1 = new ConnectionObject(ic);
                        if (type == ConnectionListType.Standard)
                        {
                            co1.OnConnectionStatusChanged += OnConnectionStatusChanged;
                            co1.OnBeforeConnectionConnect += OnBeforeConnectionConnect;
                            co1.OnBeforeConnectionClose += OnBeforeConnectionClose;
                        }
                        pConnectionObjectList.Add(co1);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            if (type == ConnectionListType.Standard)
            {
                AddGBFConnectionsToConnectionObjectList();
            }
        }
        /// <summary>
        /// Set by AliasChanged; while it is true, the modal editor reopens after OK.
        /// </summary>
        public bool EqualAliasDetected { get; set; }

        public bool EmptyAliasDetected { get; set; }
        public bool EmptyAddressDetected { get; set; }

        /// <summary>
        /// Revalidates all template aliases, not only the edited one. Empty aliases, and every pair
        /// of equal aliases, set AliasInputError on the entries involved. A message is returned
        /// only when the edited entry is involved, and empty takes precedence over duplicate.
        /// Example: templates a, a, b while editing b: both a entries are flagged and IsValid
        /// becomes false, but "" is returned.
        /// </summary>
        public string AliasChanged(object obj)
        {
            // set input error flags to false for all
            // check for input errors
            // set input error flags of the troubled input field

            bool bError = false;

            // Without templates or an edit entry, the old flags are kept, though IsValid is still
            // recomputed below.
            if (TemplateConnectionObjectList != null && SelectedConnectionForEdit != null)
            {
                EqualAliasDetected = false;
                EmptyAliasDetected = false;
                foreach (ConnectionObject co0 in TemplateConnectionObjectList) co0.AliasInputError = false;
                // check for duplicate alias name
                foreach (ConnectionObject co0 in TemplateConnectionObjectList)
                {
                    // Only the empty string counts; a null alias is not flagged here.
                    if (co0.Alias == "")
                    {
                        EmptyAliasDetected = true;
                        co0.AliasInputError = true;
                        if (co0 == SelectedConnectionForEdit) bError = true;
                    }
                    // Each duplicate pair is visited from both sides, which only sets the same
                    // flags again.
                    foreach (ConnectionObject co1 in TemplateConnectionObjectList)
                    {
                        if (co0 == co1) continue;
                        if (co0.Alias != co1.Alias) continue;

                        EqualAliasDetected = true;
                        co0.AliasInputError = true;
                        co1.AliasInputError = true;

                        if (co0 == SelectedConnectionForEdit || co1 == SelectedConnectionForEdit) bError = true;
                    }
                }
            }

            QueryIsValid();

            if (EmptyAliasDetected && bError) return StringTables.GetString("str_Coh_AliasNameRequired");
            if (EqualAliasDetected && bError) return StringTables.GetString("str_Coh_EqualAliasDetected");
            return "";
        }

        /// <summary>
        /// Same pattern as AliasChanged for empty addresses: every template is rechecked, and a
        /// message is returned only when the edited entry has an empty address.
        /// </summary>
        public string AddressChanged(object obj)
        {
            // set input error flags to false for all
            // check for input errors
            // set input error flags of the troubled input field

            bool bError = false;
            if (TemplateConnectionObjectList != null && SelectedConnectionForEdit != null)
            {
                EmptyAddressDetected = false;
                foreach (ConnectionObject co0 in TemplateConnectionObjectList)
                {
                    co0.AddressInputError = false;
                    if (co0.Address == "")
                    {
                        EmptyAddressDetected = true;
                        co0.AddressInputError = true;
                        if (co0 == SelectedConnectionForEdit) bError = true;
                    }
                }
            }

            QueryIsValid();

            if (EmptyAddressDetected && bError) return StringTables.GetString("str_Coh_AddressRequired");
            return "";
        }

        public bool IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; OnPropertyChanged("IsValid"); }
        }

        /// <summary>
        /// Combines the three flags. Alias and address checks each update only their own flags, so
        /// the result uses the latest value of each.
        /// </summary>
        private void QueryIsValid()
        {
            IsValid = !EqualAliasDetected && !EmptyAliasDetected && !EmptyAddressDetected;
        }
        /// <summary>
        /// Always empty: there is no object-level error, only the per-property errors from the
        /// indexer.
        /// </summary>
        public string Error => string.Empty;

        /// <summary>
        /// WPF asks this for each validated property. Only the two edit wrappers are checked, and
        /// each query reruns the check over all templates and updates IsValid; other names return
        /// an empty string.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = string.Empty;

                switch (columnName)
                {
                    case "SelectedConnectionForEditAddress":
                        result = AddressChanged(null); ;
                        break;
                    case "SelectedConnectionForEditAlias":
                        result = AliasChanged(null); ;
                        break;

                }

                return result;
            }
        }
    }
}
