/*
 * View models for configuring analytic hosts and, for each host, the list of other hosts it may
 * fail over to. Host settings are read from and written to the setup registry on each access.
 * GTectAnalyticHostCollection creates and removes hosts and keeps the registry's host nodes and
 * cross-references in step. Each GTectAnalyticHost holds the shared collection and rebuilds its
 * FailoverHosts whenever that collection changes. Each GTectFailoverHost pairs the owning host's
 * guid with one other host, and its IsActive and Order map to that host's entry in the owner's
 * failover list. Validation errors pass up from hosts to the collection through PropertyChanged.
 */
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Validators;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using GLibNET.WPF;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;

namespace Ellevia.SetupVM.ControlsVM.VCAVM

{
    public class GTectAnalyticHost : NotifyPropertyChangedBaseUndoRedo, IGTectAnalyticHost, IDataErrorInfo
    {
        #region Member

        /// <summary>
        /// Registry node id of this host. It comes from the constructor argument or, when that is
        /// empty, from the id the registry returns for Hostname.
        /// </summary>
        private readonly Guid _HostGuid;

        private IGCoreObjectsManager _SetupConnection;

        private RelayCommand<MediaChannelInfoStruct> _AddMediaChannel;

        private RelayCommand<GTectFailoverMediaChannel> _RemoveMediaChannel;

        private GTectFailoverMediaChannelCollection _MediaChannels;

        private GTectAnalyticHostCollection _AnalyticHostCollection;

        private int _SelectMediaChannelIndex;

        private ObservableCollection<GTectFailoverHost> _FailoverHosts;

        private RelayCommand<GTectFailoverHost> _DecrementOrderCommand;

        private RelayCommand<GTectFailoverHost> _IncrementOrderCommand;

        /// <summary>
        /// Used by both the setter and the CollectionChanged handler, so the failover list is
        /// always rebuilt the same way.
        /// </summary>
        private Func<GTectAnalyticHostCollection, List<GTectFailoverHost>> _CreateFailoverHosts;

        #endregion

        #region Constructors

        public GTectAnalyticHost(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager setupConnection, GTectAnalyticHostCollection AnalyticHostCollection = null, Guid hostGuid = default(Guid), string Hostname = null):base(undoRedoCommandList)
        {
            _HostGuid = hostGuid;
            _SetupConnection = setupConnection;

            // Checked before any registry call below, since all of them dereference the
            // connection.
            if (_SetupConnection == null)
                throw new ArgumentException("setupConnection must be assign");

            if(hostGuid == Guid.Empty)
            {
                // No id was given, so the host is registered under Hostname and takes the id the
                // registry hands back. A host created by the collection's Add passes a null name
                // here and is named afterwards.
                setupConnection.GetSetupRegistry().AddGTectFailoverHostIfNotExists(Hostname, out _HostGuid);
            }

            _CreateFailoverHosts = (Collection) =>
            {
                if (Collection == null)
                    return null;

                // Every host except this one, matched by name, becomes a failover entry bound to
                // this host's guid and is sorted by its stored Order. Entries with no stored Order
                // get int.MaxValue and sort last.
                return Collection.Where(x => x.Hostname != this.Hostname).Select(x => new GTectFailoverHost(undoRedoCommandList, _HostGuid, _SetupConnection, x)).OrderBy(x => x.Order).ToList();
            };

            // Goes through the property setter, so the failover list is built and the change
            // subscription made during construction.
            GTectAnalyticHostCollection = AnalyticHostCollection;
        }

        #endregion

        #region Properties

        public GTectAnalyticHostCollection GTectAnalyticHostCollection
        {
            get => _AnalyticHostCollection;
            set
            {
                _AnalyticHostCollection = value;

                if(_AnalyticHostCollection != null)
                {
                    // Each change to the shared collection replaces the whole failover list with
                    // newly built entries, which read their selection and Order from the registry
                    // again.
                    _AnalyticHostCollection.CollectionChanged += (sender, args) =>
                    {
                        _FailoverHosts = new ObservableCollection<GTectFailoverHost>(_CreateFailoverHosts(_AnalyticHostCollection));
                        ExecuteNotifyChanged(nameof(FailoverHosts));
                    };

                    _FailoverHosts = new ObservableCollection<GTectFailoverHost>(_CreateFailoverHosts(_AnalyticHostCollection));
                }

                // A null collection gives an empty list, so FailoverHosts is non-null once the
                // setter has run.
                _FailoverHosts = new ObservableCollection<GTectFailoverHost>(_CreateFailoverHosts(_AnalyticHostCollection) ?? new List<GTectFailoverHost>());
                ExecuteNotifyChanged();

                // The commands are created lazily, hence the null checks. Their CanExecute depends
                // on positions in the list that was just replaced.
                _IncrementOrderCommand?.ChangeCanExecute();
                _DecrementOrderCommand?.ChangeCanExecute();
            }
        }

        public string ListItemDisplayName => Hostname;

        public Guid HostGuid => _HostGuid;

        [System.ComponentModel.DataAnnotations.Required]
        public string Hostname
        {
            // Read and written through the "Host" link; any missing node yields an empty string,
            // which fails the Required check.
            get => _SetupConnection.GetSetupRegistry()?.FindNode(_HostGuid)?.ReadLink("Host")?.ReadWideString("Hostname") ?? string.Empty;
            set
            {
                // Compares against the value still stored, so it must run before the write below.
                _SetupConnection.SetSetupChanged(value != Hostname);
                _SetupConnection.GetSetupRegistry()?.FindNode(_HostGuid)?.ReadLink("Host")?.WriteWideString("Hostname", value);
                ExecuteNotifyChanged();
                ExecuteNotifyChanged(nameof(ListItemDisplayName));
                // Error is raised too, because the uniqueness check in the indexer depends on
                // Hostname.
                ExecuteNotifyChanged(nameof(Error));
            }
        }

        public long? CheckInterval
        {
            // 60000 is used when there is no connection, registry or node.
            get => _SetupConnection?.GetSetupRegistry()?.FindNode(_HostGuid)?.ReadInt64("CheckInterval", 60000) ?? 60000;

            set
            {
                // A null value is ignored, so the stored interval can't be cleared through this
                // property.
                if (!value.HasValue)
                    return;

                _SetupConnection.SetSetupChanged(value != CheckInterval);
                _SetupConnection?.GetSetupRegistry()?.FindNode(_HostGuid)?.WriteInt64("CheckInterval", value.Value);
            }
        }

        public bool IsActive
        {
            // A host with no node reads as active.
            get => _SetupConnection?.GetSetupRegistry()?.FindNode(_HostGuid)?.ReadBool("Enabled") ?? true;

            set
            {
                _SetupConnection.SetSetupChanged(value != IsActive);
                _SetupConnection?.GetSetupRegistry()?.FindNode(_HostGuid)?.WriteBool("Enabled", value);
            }
        }

        public IEnumerable<GTectFailoverHost> FailoverHosts => _FailoverHosts;

        #endregion

        #region Methodes

        /// <summary>
        /// Hosts are equal when their registry guids match, whatever else differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj is GTectAnalyticHost)
            {
                return (obj as GTectAnalyticHost).HostGuid == HostGuid;
            }

            return base.Equals(obj);
        }

        #endregion

        #region IDataErrorInfo

        public string this[string columnName]
        {
            get
            {
                // Only Hostname is validated; every other column reports no error.
                if(columnName == nameof(Hostname))
                {
                    // A name already used by a host with a different guid is an error. For
                    // example, two hosts both named AnalyticHost each report it.
                    if (_AnalyticHostCollection.Any(x => x.HostGuid != HostGuid && x.Hostname == Hostname))
                    {
                        return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_VCAFailoverHostnameNotUniqueError");
                    }
                    else
                    {
                        return DataErrorInfo.GetPropertyErrorString(columnName, this);
                    }
                }

                return string.Empty;
            }
        }

        public string Error => DataErrorInfo.GetErrorString(this);

        #endregion

        #region Commands

        public ICommand DecrementFailoverOrder
        {
            get
            {
                _DecrementOrderCommand = _DecrementOrderCommand ?? new RelayCommand<GTectFailoverHost>((x) =>
                {
                    // Decrementing moves an entry toward index 0, which gets the lowest Order. For
                    // example, [A, B, C] with C decremented becomes [A, C, B].
                    int currentIndex = _FailoverHosts.IndexOf(x);

                    if (currentIndex > 0)
                    {
                        _FailoverHosts.Move(currentIndex, currentIndex - 1);
                        // After each move, every entry's Order is set to its new index, so the
                        // stored order matches the list.
                        RewriteOrder();
                        ExecuteNotifyChanged(nameof(FailoverHosts));
                    }
                }, (x) =>
                {
                    // Disabled for the first entry and for an item not in the list, where IndexOf
                    // gives -1.
                    return _FailoverHosts.IndexOf(x) > 0;
                });

                return _DecrementOrderCommand;
            }
        }

        public ICommand IncrementFailoverOrder
        {
            get
            {
                _IncrementOrderCommand = _IncrementOrderCommand ?? new RelayCommand<GTectFailoverHost>((x) =>
                {
                    int currentIndex = _FailoverHosts.IndexOf(x);

                    if (currentIndex < _FailoverHosts.Count - 1)
                    {
                        _FailoverHosts.Move(currentIndex, currentIndex + 1);
                        RewriteOrder();
                        ExecuteNotifyChanged(nameof(FailoverHosts));
                    }
                }, (x) =>
                {
                    // Disabled for the last entry.
                    return _FailoverHosts.IndexOf(x) < _FailoverHosts.Count - 1;
                });

                return _IncrementOrderCommand;
            }
        }

        /// <summary>
        /// Renumbers the entries 0 to Count-1 in list order; for example, [A, C, B] yields A=0,
        /// C=1, B=2. Each Order setter acts only when the value changes, and writes to the registry
        /// only if the entry is in the failover list.
        /// </summary>
        void RewriteOrder()
        {
            for (int i = 0; i < _FailoverHosts.Count; i++)
            {
                _FailoverHosts[i].Order = i;
            }
        }

        #endregion
    }

    /// <summary>
    /// Setup list of analytic hosts. Adding creates a default-named host in the registry. Removing
    /// deletes the host's node and removes its name from the other hosts' failover lists.
    /// </summary>
    public class GTectAnalyticHostCollection : UndoRedoObservableCollectionWidthAddRemoveCommand<GTectAnalyticHost, string>, IDataErrorInfo
    {
        #region Member

        protected IGCoreObjectsManager _SetupManager;
        private UndoRedoCommandList _undoRedoCommandList;

        #endregion

        #region Constructors

        public GTectAnalyticHostCollection(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager SetupManager, GTectSelectedAnalyticHostCollection selectedHosts, IEnumerable<GTectAnalyticHost> Other) :base(undoRedoCommandList, selectedHosts)
        {
            _undoRedoCommandList = UndoRedoCommandList;
            _SetupManager = SetupManager;

            if (Other != null)
            {
                // Undo entries added while loading existing hosts are dropped, so the initial
                // contents can't be undone. For example, if the loop appends two entries to a list
                // of three, RemoveRange(3, 2) removes them.
                int undoRedoCount = undoRedoCommandList.ListUndo.Count;

                foreach (GTectAnalyticHost Item in Other)
                {
                    Add(Item);
                    // Any property change of a host re-raises the collection's Error, so
                    // validation shown for the list refreshes.
                    Item.PropertyChanged += (s, e) =>
                    {
                        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Error)));
                    };
                }

                undoRedoCommandList.ListUndo.RemoveRange(undoRedoCount, undoRedoCommandList.ListUndo.Count - undoRedoCount);

            }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Tries AnalyticHost, then AnalyticHost_1, AnalyticHost_2 and so on, restarting the scan
        /// after each clash. For example, with AnalyticHost and AnalyticHost_1 taken, it returns
        /// AnalyticHost_2.
        /// </summary>
        protected string GetNextDefaultHostname()
        {
            string newDefaultHostname = "AnalyticHost";

            int newCounter = 1;
            bool unique = false;

            while (!unique)
            {
                unique = true;
                foreach (GTectAnalyticHost host in this)
                {
                    if (host.Hostname == newDefaultHostname)
                    {
                        unique = false;
                        newDefaultHostname = $"AnalyticHost_{newCounter}";
                        newCounter++;
                        break;
                    }
                }
            }


            return newDefaultHostname;
        }

        /// <summary>
        /// The string argument is not used; every new host gets the next free default name.
        /// </summary>
        public override void Add(string x)
        {
            // Passing this lets the new host build its failover list from the hosts already
            // present.
            GTectAnalyticHost newAnalyticHost = new GTectAnalyticHost(_undoRedoCommandList, _SetupManager, this);

            // Subscribed before the name is set, so the rename below already raises Error on the
            // collection.
            newAnalyticHost.PropertyChanged += (sender, args) =>
            {
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Error)));
            };
            // Computed before base.Add, so the new host is not yet in this collection and can't
            // clash with itself.
            newAnalyticHost.Hostname = GetNextDefaultHostname();

            base.Add(newAnalyticHost);

            _SetupManager.SetSetupChanged(true);
        }

        protected override void RemoveItem(int index)
        {
            // The guid and name are read before removal, because the item is gone from the list
            // afterwards.
            System.Guid hostGuid = this[index].HostGuid;
            string hostname = this[index].Hostname;

            base.RemoveItem(index);

            ElleviaRegistry setupRegistry = _SetupManager.GetSetupRegistry();

            if(setupRegistry != null)
            {
                // Removes this host's name from every other host's failover list before its own
                // node is deleted.
                if(setupRegistry.GetGTectFailoverHosts(out var gTectFailoverHosts) == ElleviaRegistryMacroResult.Ok)
                {
                    foreach(var failovers in gTectFailoverHosts)
                    {
                        if(failovers != hostGuid)
                        {
                            setupRegistry.RemoveGTectFailoverHostname(failovers, hostname);
                        }
                    }
                }

                bool? RemoveSuccess = setupRegistry.FindNode(hostGuid)?.DeleteSelf();

                // Setup is marked changed only when a node existed and DeleteSelf reported
                // success. With no registry, only the list entry is removed.
                if (RemoveSuccess.HasValue && RemoveSuccess.Value)
                    _SetupManager.SetSetupChanged(true);

            }
        }

        #endregion

        #region IDataErrorInfo

        public string this[string columnName] => null;

        public string Error
        {
            get
            {
                // Returns the first host error in list order, or an empty string when no host has
                // one.
                foreach (var Item in this)
                {
                    if (!string.IsNullOrEmpty(Item.Error))
                        return Item.Error;
                }

                return string.Empty;
            }
        }

        #endregion
    }

    /// <summary>
    /// One other analytic host, seen as a failover choice of the host whose guid is _HostGuid. Its
    /// selection and Order are read from the registry once, at construction, and kept in fields.
    /// </summary>
    [DebuggerDisplay("Hostname = {ListItemDisplayName}")]
    public class GTectFailoverHost : NotifyPropertyChangedBaseUndoRedo
    {
        #region Member

        protected System.Guid _HostGuid;

        protected IGCoreObjectsManager _SetupConnection;

        protected bool _Selected;

        protected GTectAnalyticHost _AnalyticHost;

        protected int _Order;

        #endregion

        #region Constructors

        public GTectFailoverHost(UndoRedoCommandList undoRedoCommandList, Guid hostGuid, IGCoreObjectsManager setupConnection, GTectAnalyticHost analyticHost):base(undoRedoCommandList)
        {
            _HostGuid = hostGuid;
            _SetupConnection = setupConnection;
            _AnalyticHost = analyticHost;

            ElleviaRegNode failoverNode = FindFailoverHostNode();

            // Selected exactly when the owner's failover list in the registry names this analytic
            // host.
            _Selected = failoverNode != null;
            // int.MaxValue marks a missing stored Order, which sorts the entry after all ordered
            // ones.
            _Order = (failoverNode != null && failoverNode.ValueExists("Order")) ? failoverNode.ReadInt32("Order") : int.MaxValue;

            if(analyticHost != null)
            {
                // Refreshes the display name whenever the analytic host changes, for example after
                // a rename.
                analyticHost.PropertyChanged += (sender, args) =>
                {
                    ExecuteNotifyChanged(nameof(ListItemDisplayName));
                };
            }

            
        }

        #endregion

        #region Properties

        public string ListItemDisplayName => _AnalyticHost.Hostname;

        public Guid HostGuid => _HostGuid;

        public bool IsActive
        {
            get =>  _Selected;
            set
            {
                _SetupConnection.SetSetupChanged(value != _Selected);

                ElleviaRegistry setupRegistry = _SetupConnection.GetSetupRegistry();
                if (setupRegistry != null)
                {
                    // The branch follows the current state rather than value: a selected entry is
                    // removed from the owner's failover list, and an unselected one is added.
                    // Without a registry nothing is written and _Selected keeps its old value.
                    if (IsActive)
                    {
                        setupRegistry.RemoveGTectFailoverHostname(_HostGuid, _AnalyticHost.Hostname);
                    }
                    else
                    {
                        setupRegistry.AddGTectFailoverHostname(_HostGuid, _AnalyticHost.Hostname);
                    }

                    _Selected = value;
                    ExecuteNotifyChanged();
                }
            }
        }

        /// <summary>
        /// Scans the owner's failover names for the analytic host's name and returns the registry
        /// node of the entry at the same index. Returns null when the registry, the count or a
        /// lookup fails, or when no name matches. For example, with names X, Y, Z, looking for Y
        /// gives index 2.
        /// </summary>
        private ElleviaRegNode FindFailoverHostNode(ElleviaRegistry Registry = null, string AnalyticHostname = null)
        {
            Registry = Registry ?? _SetupConnection.GetSetupRegistry();
            AnalyticHostname = AnalyticHostname ?? _AnalyticHost.Hostname;
            if (Registry != null)
            {
                if (Registry.GetGTectFailoverHostnameCount(_HostGuid, out long Count) == ElleviaRegistryMacroResult.Ok)
                {
                    // The host names count from 1.
                    for (int i = 1; i <= Count; i++)
                    {
                        if(Registry.GetGTectFailoverHostname(_HostGuid, i, out string Hostname) == ElleviaRegistryMacroResult.Ok && Hostname == AnalyticHostname)
                        {
                            if(Registry.GetGTectFailoverHost(_HostGuid, i, out Guid AnalyticHostGuid) == ElleviaRegistryMacroResult.Ok)
                            {
                                return Registry.FindNode(AnalyticHostGuid);
                            }
                        }
                    }
                }
            }

            return null;
        }

        public int Order
        {
            get => _Order;
            set
            {
                if(value != Order)
                {
                    var AnalyticHostRegistry = FindFailoverHostNode();

                    if(AnalyticHostRegistry != null && value != Order)
                    {
                        // Written only when this entry is in the owner's failover list; otherwise
                        // the new Order is kept only in the field.
                        AnalyticHostRegistry.WriteInt32("Order", value);
                    }
                    _Order = value;
                    ExecuteNotifyChanged();
                    _SetupConnection.SetSetupChanged(true);
                }
            }
        }
        #endregion
        
    }
}
