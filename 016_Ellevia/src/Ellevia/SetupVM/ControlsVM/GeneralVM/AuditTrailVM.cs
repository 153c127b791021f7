/*
 * Lets the user configure the audit trail, edit it and save it in the setup registry under
 * /System/AuditTrail: an on/off switch, whether display text is stored, how far back entries are
 * kept, and which actions are recorded. AuditTrailVM holds the settings for the UI, and
 * AuditTrailActionSettings holds one recorded action and writes it to its own registry node.
 * Nothing is read or written until SetManagerObject supplies the manager. After that, manager
 * events reload the data through ReadRegistry, and property setters and commands write it back
 * through Update or UpdateActions. The globalChanging flag stops those writes while ReadRegistry
 * is filling in the properties.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    /// <summary>
    /// Defines the <see cref="AuditTrailActionSettings" />.
    /// </summary>
    public class AuditTrailActionSettings : NotifyPropertyChangedBaseUndoRedo
    {

        /// <summary>
        /// Defines the actionID.
        /// </summary>
        private int actionID;

        /// <summary>
        /// Defines the actionName.
        /// </summary>
        private string actionName;

        /// <summary>
        /// Defines the actionDisplayName.
        /// </summary>
        private string actionDisplayName;

        /// <summary>
        /// Defines the actionRegNodeID.
        /// </summary>
        private Guid actionRegNodeID;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailActionSettings"/> class.
        /// </summary>
        public AuditTrailActionSettings() : base(null)

        {
            // Exceptions are swallowed, so an entry is still built if its undo/redo list cannot be
            // created.
            try
            {
                // Each entry gets its own undo/redo list, so its property edits are tracked apart
                // from the view model's list.
                this.SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailActionSettings"/> class.
        /// </summary>
        /// <param name="regNodeID">The regNodeID<see cref="Guid"/>.</param>
        public AuditTrailActionSettings(Guid regNodeID) : base(null)
        {
            // The node ID given here is only where the first write looks. If the registry has no
            // node with that ID, WriteToRegistry creates a node and takes over that node's ID.
            try
            {
                this.SetNewUndoRedoList(new UndoRedoCommandList());
                // ReadRegistry passes the ID of the node it just read, so later writes update that
                // node. New entries pass a fresh resource GUID.
                this.actionRegNodeID = regNodeID;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets or sets the ActionID.
        /// </summary>
        public int ActionID
        {
            get
            {
                return actionID;
            }
            set
            {
                // All three setters go through the undo/redo-aware setter of the base class, so
                // the base class decides whether the change is recorded and notified.
                SetPropertyUndoRedoRemovePreviousIfSame(ref actionID, value);

            }
        }

        /// <summary>
        /// Gets or sets the ActionName.
        /// </summary>
        public string ActionName
        {
            get
            {
                return actionName;
            }
            set
            {

                // The name is the value saved as ActionName in the registry. The display name
                // shown in lists is kept separately.
                SetPropertyUndoRedoRemovePreviousIfSame(ref actionName, value);
            }
        }

        /// <summary>
        /// Gets or sets the ActionDisplayName.
        /// </summary>
        public string ActionDisplayName
        {
            get
            {
                return actionDisplayName;
            }
            set
            {
                // The display name is not written by WriteToRegistry. ReadRegistry rebuilds it
                // from the action registration, or from the stored name.
                SetPropertyUndoRedoRemovePreviousIfSame(ref actionDisplayName, value);
                // ListItemDisplayName only returns ActionDisplayName and has no setter of its own,
                // so its change must be raised here or list bindings would show the old text.
                ExecuteNotifyChanged(nameof(ListItemDisplayName));
            }
        }

        /// <summary>
        /// Gets the ActionRegNodeID.
        /// </summary>
        public Guid ActionRegNodeID { get { return actionRegNodeID; } }

        /// <summary>
        /// Gets the ListItemDisplayName.
        /// </summary>
        public string ListItemDisplayName { get { return this.ActionDisplayName; } }

        /// <summary>
        /// The WriteToRegistry.
        /// </summary>
        /// <param name="reg">The reg<see cref="ElleviaRegistry"/>.</param>
        /// <param name="actionListNode">The actionListNode<see cref="ElleviaRegNode"/>.</param>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry reg, ElleviaRegNode actionListNode)
        {
            // Both the registry and the parent Actions node are needed. If either is null, nothing
            // is written and Error is returned.
            if (actionListNode != null && reg != null)
            {
                // The node is looked up by ID across the whole registry, not only under
                // actionListNode, so an entry that has already been written keeps using its
                // existing node.
                ElleviaRegNode tmpSetup = reg.FindNode(this.ActionRegNodeID);

                if (tmpSetup == null)
                {
                    // A new node gets an automatic name under the Actions node. The name does not
                    // matter, because the entry finds its node again by ID.
                    tmpSetup = actionListNode.CreateSubNodeAutoName();
                }

                if (tmpSetup != null)
                {
                    // The node ID is stored back into the entry, so the next call of
                    // WriteToRegistry finds this node and does not create another one.
                    this.actionRegNodeID = tmpSetup.NodeID;
                    // Only ActionID and ActionName are saved per action. A manually added entry
                    // saves ActionID -1 together with its free text.
                    tmpSetup.WriteInt32("ActionID", this.actionID);
                    tmpSetup.WriteWideString("ActionName", this.actionName);
                }
                // Ok is returned whenever both arguments are non-null, including when no node
                // could be found or created.
                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;
        }
    }


    /// <summary>
    /// Defines the <see cref="AuditTrailVM" />.
    /// </summary>
    public class AuditTrailVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        /// <summary>
        /// Defines the minutesofDay.
        /// </summary>
        private const long minutesofDay = 1440;

        /// <summary>
        /// Defines the enabled.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Defines the storeDisplayText.
        /// </summary>
        private bool storeDisplayText;

        /// <summary>
        /// Defines the globalChanging.
        /// </summary>
        private bool globalChanging;

        /// <summary>
        /// Defines the timeDepthInMinutes.
        /// </summary>
        private long timeDepthInMinutes = 43200;

        /// <summary>
        /// Defines the timeDepthInDays.
        /// </summary>
        private long timeDepthInDays = 30;

        /// <summary>
        /// Defines the KAuditTrailSettingsRoot.
        /// </summary>
        private const string KAuditTrailSettingsRoot = "/System/AuditTrail";

        /// <summary>
        /// Defines the KAuditTrailSettingsActions.
        /// </summary>
        private const string KAuditTrailSettingsActions = "Actions";

        /// <summary>
        /// Defines the auditTrailSettingsNodeID.
        /// </summary>
        private Guid auditTrailSettingsNodeID = ElleviaRegistry.NewResourceGUID;

        /// <summary>
        /// Defines the auditTrailActionList.
        /// </summary>
        private ObservableCollection<AuditTrailActionSettings> auditTrailActionList = new ObservableCollection<AuditTrailActionSettings>();

        /// <summary>
        /// Defines the actionList.
        /// </summary>
        private ElleviaActionsDlgsWPF.Data.ActionCollection actionList;

        /// <summary>
        /// Defines the actReg.
        /// </summary>
        private ALVEZO.Ellevia.PLC.TElleviaActionsRegistration actReg;

        /// <summary>
        /// Defines the selectedAuditTrailActionItem.
        /// </summary>
        private AuditTrailActionSettings selectedAuditTrailActionItem;

        /// <summary>
        /// Defines the onDropActionCommand.
        /// </summary>
        private GLibNET.WPF.RelayCommand onDropActionCommand;

        /// <summary>
        /// Defines the onAddNewAuditTrailActionCommand.
        /// </summary>
        private GLibNET.WPF.RelayCommand onAddNewAuditTrailActionCommand;

        /// <summary>
        /// Defines the deleteCommand.
        /// </summary>
        private GLibNET.WPF.RelayCommand deleteCommand;

        /// <summary>
        /// Defines the gcoreResources.
        /// </summary>
        private GSetConfigurationObject gcoreResources;

        /// <summary>
        /// Defines the gCoreManager.
        /// </summary>
        private IGCoreObjectsManager gCoreManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailVM"/> class.
        /// </summary>
        public AuditTrailVM() : base(null)

        {
            // Exceptions during construction are swallowed, so the view model still exists even
            // when enumerating the registered actions fails.
            try
            {
                // The list is kept in a public property and also handed to the base class, so the
                // same undo/redo list backs this view model's property changes.
                this.UndoRedoCommandList = new UndoRedoCommandList();
                this.SetNewUndoRedoList(this.UndoRedoCommandList);

                // This collection lists the actions that can be dragged into the audit trail list.
                // It is filled only when SetManagerObject calls Initialize with the resources.
                actionList = new ElleviaActionsDlgsWPF.Data.ActionCollection();
                actReg = new ALVEZO.Ellevia.PLC.TElleviaActionsRegistration();
                // The registered actions are listed once, at construction. ReadRegistry searches
                // them to turn a stored ActionID into a readable display name.
                actReg.Enumerate();


                bool inDesignMode = System.ComponentModel.DesignerProperties.GetIsInDesignMode(
                                                                                new System.Windows.DependencyObject());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets or sets the UndoRedoCommandList.
        /// </summary>
        public UndoRedoCommandList UndoRedoCommandList { get; set; }

        /// <summary>
        /// Gets or sets the Enabled.
        /// </summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                // Each of these setters calls Update, which saves the whole audit trail node (and
                // the action list) once a manager is set, unless ReadRegistry is running.
                SetPropertyUndoRedoRemovePreviousIfSame(ref enabled, value);
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the StoreDisplayText.
        /// </summary>
        public bool StoreDisplayText
        {
            get { return this.storeDisplayText; }
            set
            {
                // Like Enabled, a change here rewrites the whole audit trail node through Update.
                SetPropertyUndoRedoRemovePreviousIfSame(ref storeDisplayText, value);
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the TimeDepthInDays.
        /// </summary>
        public long TimeDepthInDays
        {
            // Days are shown in the UI, but the registry stores minutes in timeDepthInMinutes, and
            // WriteToRegistry saves only the minutes.
            get { return this.timeDepthInDays; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref timeDepthInDays, value);
                // The minutes are recalculated only when their whole-day value differs. Example:
                // with 43200 minutes, setting 45 gives 43200/1440 = 30, which is not 45, so the
                // minutes become 64800. With 2000 minutes read from the registry, days is 1 and
                // 2000/1440 = 1, so the 2000 is kept rather than rounded down to 1440.
                if ((this.timeDepthInMinutes / minutesofDay) != value)
                {
                    this.timeDepthInMinutes = value * minutesofDay;
                }
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the AuditTrailActionList.
        /// </summary>
        public ObservableCollection<AuditTrailActionSettings> AuditTrailActionList
        {
            get { return auditTrailActionList; }
            set
            {
                auditTrailActionList = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedAuditTrailAction.
        /// </summary>
        public AuditTrailActionSettings SelectedAuditTrailAction
        {
            // The selection is a plain field with a change notification, so selecting an entry is
            // not recorded for undo/redo and does not write the registry.
            get { return selectedAuditTrailActionItem; }
            set
            {
                selectedAuditTrailActionItem = value;
                ExecuteNotifyChanged(nameof(SelectedAuditTrailAction));
            }
        }

        /// <summary>
        /// Gets the ActionList.
        /// </summary>
        public ElleviaActionsDlgsWPF.Data.ActionCollection ActionList
        {
            get
            {
                return actionList;
            }
        }

        /// <summary>
        /// The OnDropActionCommandExecute.
        /// </summary>
        /// <param name="param">The param<see cref="object"/>.</param>
        private void OnDropActionCommandExecute(object param)
        {
            try
            {
                // The drop target passes the raw WPF drag event. Only data offered under the
                // "ItemList" format is accepted, and any other drop is ignored.
                if (param is System.Windows.DragEventArgs ev)
                {
                    if (ev.Data.GetDataPresent("ItemList"))
                    {
                        // Items are expected as a list of objects. Only those that are ActionInfo
                        // are taken, and other items in the same drop are skipped.
                        var items = ev.Data.GetData("ItemList") as IList<object>;

                        // After the loop, newSettings holds the last entry added in this drop, and
                        // that entry becomes the selection if the write succeeds.
                        AuditTrailActionSettings newSettings = null;
                        var added = new List<AuditTrailActionSettings>();

                        foreach (object item in items)
                        {
                            if (item is ElleviaActionsDlgsWPF.Data.ActionInfo)
                            {
                                var sourceItem = item as ElleviaActionsDlgsWPF.Data.ActionInfo;
                                // Actions already in the list are skipped by comparing action
                                // codes as integers. Example: dropping codes 5 and 7 onto a list
                                // that already holds 5 adds only 7.
                                if (auditTrailActionList.FirstOrDefault((obj) => obj.ActionID == (int)sourceItem.ActionCode) == null)
                                {
                                    // Each new entry gets a fresh resource GUID, so
                                    // WriteToRegistry creates its node under Actions on the first
                                    // save.
                                    newSettings = new AuditTrailActionSettings(ElleviaRegistry.NewResourceGUID)
                                    {
                                        ActionID = (int)sourceItem.ActionCode,
                                        ActionName = sourceItem.Name,
                                        ActionDisplayName = sourceItem.PlainName
                                    };
                                    auditTrailActionList.Add(newSettings);
                                    added.Add(newSettings);
                                }
                            }
                        }

                        // UpdateActions returns Error when no manager is set or a registry read is
                        // running, so in those cases the dropped entries are removed again by the
                        // else branch.
                        if (UpdateActions() == ElleviaRegistryMacroResult.Ok && newSettings != null)
                        {
                            SelectedAuditTrailAction = newSettings;
                        }
                        else
                        {
                            // If the write fails, the dropped items are taken back out of the list
                            // so the list does not hold entries that are not in the registry
                            // (when nothing new was dropped, there is nothing to take out).
                            added.ForEach(a => auditTrailActionList.Remove(a));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets or sets the OnDropActionCommand.
        /// </summary>
        public GLibNET.WPF.RelayCommand OnDropActionCommand
        {
            get
            {
                if (this.onDropActionCommand == null)
                {
                    // The command is created on first access and cached. It can always execute,
                    // and the handler itself checks what the parameter is.
                    onDropActionCommand = new GLibNET.WPF.RelayCommand(param => this.OnDropActionCommandExecute(param),
                    param => { return true; });
                }
                return this.onDropActionCommand;
            }
            set
            {
                onDropActionCommand = value;
            }
        }

        /// <summary>
        /// The OnAddNewAuditTrailActionExecute.
        /// </summary>
        /// <param name="param">The param<see cref="object"/>.</param>
        private void OnAddNewAuditTrailActionExecute(object param)
        {
            try
            {
                // The parameter is expected to be the TextBox holding the new action's name. An
                // empty text adds nothing.
                if (param != null)
                {
                    var textBox = param as System.Windows.Controls.TextBox;
                    if (textBox.Text != string.Empty)
                    {
                        // An entry typed by hand has no action code, so ActionID -1 marks it, and
                        // the typed text is used for both the stored name and the display name.
                        var settings = new AuditTrailActionSettings(ElleviaRegistry.NewResourceGUID)
                        {
                            ActionID = -1,
                            ActionName = textBox.Text,
                            ActionDisplayName = textBox.Text
                        };
                        auditTrailActionList.Add(settings);
                        // The entry is added before the write because UpdateActions saves the
                        // current list. If the save is not Ok, the entry is removed again so the
                        // list matches the registry.
                        if (UpdateActions() == ElleviaRegistryMacroResult.Ok)
                        {
                            SelectedAuditTrailAction = settings;
                        }
                        else
                        {
                            auditTrailActionList.Remove(settings);
                        }
                        // The text box is cleared after every attempt with non-empty text, whether
                        // or not the save succeeded.
                        textBox.Text = string.Empty;
                    }
                }
            }
            catch (FormatException)
            {

            }
        }

        /// <summary>
        /// Gets or sets the OnAddNewAuditTrailActionCommand.
        /// </summary>
        public GLibNET.WPF.RelayCommand OnAddNewAuditTrailActionCommand
        {
            get
            {
                if (this.onAddNewAuditTrailActionCommand == null)
                {
                    // This command is also created lazily and can always execute.
                    onAddNewAuditTrailActionCommand = new GLibNET.WPF.RelayCommand(param => this.OnAddNewAuditTrailActionExecute(param),
                    param => { return true; });
                }
                return this.onAddNewAuditTrailActionCommand;
            }
            set
            {
                onAddNewAuditTrailActionCommand = value;
            }
        }

        /// <summary>
        /// The OnDeleteActionExecute.
        /// </summary>
        /// <param name="param">The param<see cref="object"/>.</param>
        private void OnDeleteActionExecute(object param)
        {
            // Delete can be called with the view model itself, and then its current selection is
            // deleted, or with a single entry, for example from a button in a list row.
            AuditTrailActionSettings settings = null;
            if (param is AuditTrailVM)
            {
                settings = ((AuditTrailVM)param).SelectedAuditTrailAction;
            }
            else if (param is AuditTrailActionSettings)
            {
                settings = (AuditTrailActionSettings)param;
            }

            if (settings != null)
            {
                // The registry node is deleted first, by the entry's node ID. The list is changed
                // only when that deletion returns Ok, so a failed delete leaves the list as it
                // was.
                if (DeleteEntry(settings.ActionRegNodeID) == ElleviaRegistryMacroResult.Ok)
                {
                    // Before a selected entry is removed, the selection moves to a neighbouring
                    // entry so the UI never points at an entry that has been removed.
                    if (settings == SelectedAuditTrailAction)
                    {
                        var action = AuditTrailActionList.IndexOf(settings);
                        // The previous entry is preferred, then the next one. Example: in [A, B,
                        // C], deleting A (index 0) selects B, deleting C (index 2) selects B, and
                        // deleting the only entry leaves nothing selected.
                        if (action > 0)
                        {
                            SelectedAuditTrailAction = AuditTrailActionList.ElementAt(action - 1);
                        }
                        else if (action < AuditTrailActionList.Count - 1)
                        {
                            SelectedAuditTrailAction = AuditTrailActionList.ElementAt(action + 1);
                        }
                        else
                        {
                            SelectedAuditTrailAction = null;
                        }
                        AuditTrailActionList.Remove(settings);
                    }
                    else
                    {
                        AuditTrailActionList.Remove(settings);
                    }
                    // The remaining entries are written again after the removal. The result is not
                    // checked, because the node has already been deleted.
                    UpdateActions();
                }
            }
        }

        /// <summary>
        /// Gets or sets the DeleteCommand.
        /// </summary>
        public GLibNET.WPF.RelayCommand DeleteCommand
        {
            get
            {
                if (this.deleteCommand == null)
                {
                    // Like the other commands, this one is created on first access and can always
                    // execute.
                    deleteCommand = new GLibNET.WPF.RelayCommand(param => this.OnDeleteActionExecute(param),
                    param => { return true; });
                }
                return this.deleteCommand;
            }
            set
            {
                deleteCommand = value;
            }
        }

        /// <summary>
        /// Gets or sets the Resources.
        /// </summary>
        public GSetConfigurationObject Resources
        {
            get
            {
                return gcoreResources;
            }
            set
            {
                // The resources object wraps the manager and is given to the action collection.
                // Callers notify on Resources again after reloads so that bindings on it are
                // refreshed.
                gcoreResources = value;
                ExecuteNotifyChanged(nameof(Resources));
            }
        }

        #region IGCoreObjectsHandler

        /// <summary>
        /// The SetManagerObject.
        /// </summary>
        /// <param name="manager">The manager<see cref="IGCoreObjectsManager"/>.</param>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            // This must run before any read or write. Until the manager is set, Update,
            // UpdateActions, ReadRegistry and DeleteEntry all return Error without touching the
            // registry.
            gCoreManager = manager;
            // The view model only subscribes to these events here. Loading the settings is left to
            // these events, which all end in ReadRegistry.
            gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;

            Resources = new GSetConfigurationObject(manager);
            // The list of actions that can be dragged can only be filled once the resources exist,
            // and its property is then notified so the list in the view shows them.
            actionList.Initialize(Resources);
            this.ExecuteNotifyChanged(nameof(ActionList));
        }

        /// <summary>
        /// The OnConnectionChangeEvent.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="System.EventArgs"/>.</param>
        public void OnConnectionChangeEvent(object sender, System.EventArgs e)
        {
            // The event arguments are cast to ConnectionChangeEventArgs. Both a change of the
            // selected connection and a change of its status reload the settings from that
            // connection's setup registry.
            switch ((e as ConnectionChangeEventArgs).NotificationType)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    {
                        ReadRegistry();
                        this.ExecuteNotifyChanged(nameof(Resources));
                        break;
                    }
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    {
                        ReadRegistry();
                        this.ExecuteNotifyChanged(nameof(Resources));
                        break;
                    }
                // Other kinds of connection change leave the loaded settings as they are.
                default:
                    break;
            }
        }

        /// <summary>
        /// The OnSystemSettingsChangeEvent.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="System.EventArgs"/>.</param>
        public void OnSystemSettingsChangeEvent(object sender, System.EventArgs e)
        {
            // Any change to the system settings reloads the audit trail settings. No notification
            // on Resources is raised in this case.
            ReadRegistry();
        }

        /// <summary>
        /// The OnConfigControlChangeEvent.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="System.EventArgs"/>.</param>
        public void OnConfigControlChangeEvent(object sender, System.EventArgs e)
        {
            // Only a change aimed at the audit trail configuration form triggers a reload. Changes
            // for other forms are ignored.
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctAuditTrailConfigForm)
            {
                ReadRegistry();
                this.ExecuteNotifyChanged(nameof(Resources));
            }
        }

        #endregion IGCoreObjectsHandler

        #region Internal Helpers

        /// <summary>
        /// The Update.
        /// </summary>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        private ElleviaRegistryMacroResult Update()
        {
            // Writes are skipped while globalChanging is set, so the setters called from
            // ReadRegistry do not write the values they have just read back to the registry.
            if (gCoreManager != null && !globalChanging)
            {

                // WriteToRegistry saves the flags, the time depth and the action list, and it
                // already marks the setup as changed itself.
                ElleviaRegistryMacroResult result = WriteToRegistry();
                if (result == ElleviaRegistryMacroResult.Ok)
                {
                    gCoreManager.SetSetupChanged(true);
                }
                return result;
            }
            // Error here means the write was skipped, either because there is no manager or
            // because a read is in progress, not that the registry reported a failure.
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// The UpdateActions.
        /// </summary>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        private ElleviaRegistryMacroResult UpdateActions()
        {
            // This has the same gate as Update but writes only the Actions subtree. The command
            // handlers use it, and they roll back list changes when it does not return Ok.
            if (gCoreManager != null && !globalChanging)
            {

                ElleviaRegistryMacroResult result = WriteActionsToRegistry();
                if (result == ElleviaRegistryMacroResult.Ok)
                {
                    gCoreManager.SetSetupChanged(true);
                }
                return result;
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// The SetToDefault.
        /// </summary>
        private void SetToDefault()
        {
            // This is called from ReadRegistry when no /System/AuditTrail node exists, while
            // globalChanging is set, so these setters do not write the defaults back.
            this.Enabled = false;
            this.StoreDisplayText = false;
            // The minutes are set before the days, so the TimeDepthInDays setter finds 43200 /
            // 1440 = 30 equal to the new value and keeps 43200.
            this.timeDepthInMinutes = 43200;
            this.TimeDepthInDays = 30;
            this.AuditTrailActionList.Clear();
        }

        /// <summary>
        /// The ReadRegistry.
        /// </summary>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        public ElleviaRegistryMacroResult ReadRegistry()
        {
            // The flag is set first, so every property setter called below skips its write-back
            // through Update.
            this.globalChanging = true;
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null)
            {
                try
                {
                    var reg = gCoreManager.GetSetupRegistry();
                    if (reg != null)
                    {
                        // The node is looked up by path. Its ID is then remembered so that
                        // WriteToRegistry finds the same node by ID later.
                        var setupNode = reg.FindNode(KAuditTrailSettingsRoot);
                        if (setupNode != null)
                        {
                            this.auditTrailSettingsNodeID = setupNode.NodeID;

                            // A missing value is treated as false, so a node that exists but is
                            // partly filled still loads.
                            if (setupNode.ValueExists("Enabled"))
                            {
                                this.Enabled = setupNode.ReadBool("Enabled");
                            }
                            else
                            {
                                this.Enabled = false;
                            }
                            if (setupNode.ValueExists("StoreDisplayText"))
                            {
                                this.StoreDisplayText = setupNode.ReadBool("StoreDisplayText");
                            }
                            else
                            {
                                this.StoreDisplayText = false;
                            }
                            if (setupNode.ValueExists("TimeDepthInMinutes"))
                            {
                                // The registry stores the time depth as unsigned 32-bit minutes.
                                this.timeDepthInMinutes = setupNode.ReadUInt32("TimeDepthInMinutes");
                            }
                            else
                            {
                                this.timeDepthInMinutes = 0;
                            }
                            // A missing value and a stored 0 both fall back to 43200 minutes,
                            // which is 30 days of 1440 minutes.
                            if (this.timeDepthInMinutes == 0)
                            {
                                this.timeDepthInMinutes = 43200;
                            }
                            // Integer division drops partial days. Example: 2000 minutes gives 1
                            // day, and the TimeDepthInDays setter then keeps the original 2000
                            // minutes because 2000/1440 is already 1.
                            this.TimeDepthInDays = this.timeDepthInMinutes / minutesofDay;
                            // The list is rebuilt from scratch on every read, so entries that were
                            // added locally but not saved are discarded.
                            this.AuditTrailActionList.Clear();

                            // This local variable hides the actionList field. It refers to the
                            // Actions subnode, not to the collection of actions that can be
                            // dragged.
                            var actionList = setupNode.FindSubNode(KAuditTrailSettingsActions);
                            if (actionList != null)
                            {
                                for (int i = 0; i < actionList.SubNodeCount; i++)
                                {
                                    var action = actionList.SubNodeByIndex(i);
                                    // Subnodes without an ActionID value are skipped completely.
                                    if (action != null && action.ValueExists("ActionID"))
                                    {

                                        int actionID;
                                        if (action.ValueExists("ActionID"))
                                        {
                                            actionID = action.ReadInt32("ActionID");
                                        }
                                        else
                                        {
                                            actionID = 0;
                                        }

                                        string actionName;
                                        if (action.ValueExists("ActionName"))
                                        {
                                            actionName = action.ReadWideString("ActionName");
                                        }
                                        else
                                        {
                                            actionName = "";
                                        }

                                        // The display name defaults to the stored name. It is
                                        // replaced by the registered action's readable name when
                                        // the action code is found in the registration list built
                                        // in the constructor.
                                        string actionDispayName = actionName;
                                        // An ActionID of 0 skips the lookup. Manually added
                                        // entries (ActionID -1) are looked up too, and when no
                                        // registered action has that code they keep their stored
                                        // text.
                                        if (actionID != 0)
                                        {
                                            ALVEZO.Ellevia.PLC.TElleviaActionInfo tmpActionInfo = this.actReg.Actions.FirstOrDefault((x) => ((int)x.ActionCode) == actionID);
                                            if (tmpActionInfo != null)
                                            {
                                                actionDispayName = tmpActionInfo.PlainName;
                                            }
                                        }
                                        // The entry is built with the ID of the node it came from,
                                        // so later saves overwrite that node instead of creating a
                                        // new one.
                                        AuditTrailActionSettings atas = new AuditTrailActionSettings(action.NodeID)
                                        {
                                            ActionID = actionID,
                                            ActionName = actionName,
                                            ActionDisplayName = actionDispayName
                                        };

                                        this.AuditTrailActionList.Add(atas);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without an audit trail node the view shows the defaults. No node is
                            // created until the first write.
                            this.SetToDefault();
                        }
                    }
                }
                catch
                {
                    // An exception during the read leaves the properties partly loaded. The flag
                    // is cleared here and again below, so later edits are saved again.
                    globalChanging = false;
                }
            }
            globalChanging = false;
            return result;
        }

        /// <summary>
        /// The WriteToRegistry.
        /// </summary>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            if (gCoreManager != null)
            {
                var reg = gCoreManager.GetSetupRegistry();

                if (reg != null)
                {
                    try
                    {
                        // The node is looked up by the ID remembered from the last read or write.
                        // Before either has happened, that ID is a fresh GUID that was set on the
                        // field at construction.
                        var setupNode = reg.FindNode(this.auditTrailSettingsNodeID);

                        if (setupNode == null)
                        {
                            // When the node cannot be found by ID, it is created as "AuditTrail"
                            // under the "System" node, which gives the path that ReadRegistry and
                            // WriteActionsToRegistry look up.
                            var parentNode = reg.FindNode("System");
                            if (parentNode != null)
                            {
                                setupNode = parentNode.CreateSubNode("AuditTrail");
                            }
                        }

                        if (setupNode != null)
                        {
                            // The new node's ID is remembered, so the next write finds it
                            // directly.
                            this.auditTrailSettingsNodeID = setupNode.NodeID;
                            setupNode.WriteBool("Enabled", enabled);
                            setupNode.WriteBool("StoreDisplayText", storeDisplayText);
                            // The value is stored in minutes and cast to unsigned 32-bit, matching
                            // the ReadUInt32 in ReadRegistry.
                            setupNode.WriteUInt32("TimeDepthInMinutes", (uint)timeDepthInMinutes);
                            // The action list is written as part of every full save. Its result is
                            // not checked, so Ok is returned as long as the main values were
                            // written.
                            WriteActionsToRegistry();
                            gCoreManager.SetSetupChanged(true);
                            return ElleviaRegistryMacroResult.Ok;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Any exception thrown by the registry calls above is caught and reported as Error.
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// The WriteActionsToRegistry.
        /// </summary>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        internal ElleviaRegistryMacroResult WriteActionsToRegistry()
        {
            if (gCoreManager != null)
            {
                var reg = gCoreManager.GetSetupRegistry();

                if (reg != null)
                {
                    // Unlike WriteToRegistry, this finds the root by path and does not create it,
                    // so actions cannot be saved until the audit trail node exists.
                    var setupNode = reg.FindNode(KAuditTrailSettingsRoot);
                    if (setupNode == null)
                    {
                        return ElleviaRegistryMacroResult.Error;
                    }

                    var actionsNode = setupNode.FindSubNode(KAuditTrailSettingsActions);
                    if (actionsNode == null)
                    {
                        // The Actions subnode is created on first use. Each entry then creates or
                        // reuses its own child node under it.
                        actionsNode = setupNode.CreateSubNode(KAuditTrailSettingsActions);
                    }

                    if (actionsNode != null)
                    {
                        // Each entry writes itself and keeps the node ID it was given. The result
                        // of each entry's write is not checked.
                        foreach (var item in this.AuditTrailActionList)
                        {
                            item.WriteToRegistry(reg, actionsNode);
                        }
                    }
                    // Ok is returned once the registry and root node were found, even if the
                    // Actions node could not be created.
                    return ElleviaRegistryMacroResult.Ok;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// The DeleteEntry.
        /// </summary>
        /// <param name="entryID">The entryID<see cref="Guid"/>.</param>
        /// <returns>The <see cref="ElleviaRegistryMacroResult"/>.</returns>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            if (gCoreManager != null)
            {
                var reg = gCoreManager.GetSetupRegistry();

                if (reg != null)
                {
                    // The entry's node is removed by its resource ID, and only an Ok result marks
                    // the setup as changed.
                    var result = reg.DeleteResource(entryID);
                    if (result == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true);
                    }
                    return result;
                }
            }
            // Error means that no manager or no setup registry was available, so nothing was
            // deleted.
            return ElleviaRegistryMacroResult.Error;
        }
        #endregion Internal Helpers
    }

}
