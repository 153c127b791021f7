/*
 * Holds the settings for blocking filters that are edited in a setup form, and keeps them in step
 * with the setup registry that the objects manager supplies. SetManagerObject must run first: it
 * subscribes the three change handlers and builds Resources, which ReadRegistry needs. Those
 * handlers reload the whole list through ReadRegistry and select the first entry. User commands
 * add, delete and reorder filters. Each of them writes to the registry first and only then changes
 * the observable list. Every filter gets callbacks into this class so that later edits to it are
 * written back. The globalChanging flag stops those write-backs while a reload is running.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using ElleviaActionsDlgsWPF.Data;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    /// <summary>
    /// Exposes the filter list, the current selection and the add, delete and move commands for
    /// binding, and routes every registry write through its own private methods so that a
    /// successful write also marks the setup as changed.
    /// </summary>
    public class BlockingFilterVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        /// <summary>
        /// True only while ReadRegistry runs. UpdateFilterInRegistry and
        /// UpdateFilterActionsInRegistry check it and return Error without writing, so filters
        /// being loaded are not written straight back.
        /// </summary>
        private bool globalChanging = false;
        /// <summary>
        /// Kept in the same order as each filter's Order value, starting at 0. ShowUp, ShowDown and
        /// the move commands rely on that match.
        /// </summary>
        ObservableCollection<BlockingFilterSettings> _blockingFilterList = new ObservableCollection<BlockingFilterSettings>();
        /// <summary>
        /// Stays null until SetManagerObject runs. Most members check for null, but
        /// OnAddNewFilterExecute uses it without a check.
        /// </summary>
        IGCoreObjectsManager gCoreManager = null;
        GSetConfigurationObject gcoreResources = null;
        BlockingFilterSettings _selectedBlockingFilterItem = null;
        ElleviaActionsDlgsWPF.Data.ActionCollection _actionList = null;

        public BlockingFilterVM() : base()
        {
            try
            {
                // The view model gets its own undo/redo list. ReadActionList later builds each
                // action collection with GetCurrent() so that the collection takes part in this
                // undo context.
                this.UndoRedoCommandList = new UndoRedoCommandList();
                this.SetNewUndoRedoList(this.UndoRedoCommandList);
                this._actionList = new ElleviaActionsDlgsWPF.Data.ActionCollection();
            }
            catch (Exception)
            { }
        }

        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            // The three handlers subscribed below each reload the list from the registry, so this
            // call is what connects the view model to outside changes.
            this.gCoreManager = manager;
            this.gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            this.gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            this.gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;
            // Resources has to exist before the action list is initialized and before ReadRegistry
            // runs, because ReadRegistry returns Error while Resources is null.
            this.Resources = new GSetConfigurationObject(manager);
            this._actionList.Initialize(this.Resources);
            this.ExecuteNotifyChanged("ActionList");
        }


        /// <summary>
        /// The setter raises the change notification under the name GCoreResources. The connection
        /// and config-control handlers raise that same name again after they reload.
        /// </summary>
        public GSetConfigurationObject Resources
        {
            get
            {
                return this.gcoreResources;
            }
            set
            {
                this.gcoreResources = value;
                this.ExecuteNotifyChanged("GCoreResources");
            }
        }

        public UndoRedoCommandList UndoRedoCommandList { get; set; }

        private GLibNET.WPF.RelayCommand onAddNewFilterCommand = null;
        /// <summary>
        /// Each command is created on first read and can always execute. The setter can replace the
        /// command, and the next read then returns the replacement.
        /// </summary>
        public GLibNET.WPF.RelayCommand OnAddNewFilterCommand
        {
            get
            {
                if (this.onAddNewFilterCommand == null)
                    this.onAddNewFilterCommand = new GLibNET.WPF.RelayCommand(param => this.OnAddNewFilterExecute(param),
                                                                              param => { return true; });
                return this.onAddNewFilterCommand;
            }
            set
            {
                this.onAddNewFilterCommand = value;
            }
        }

        private GLibNET.WPF.RelayCommand onDeleteFilterCommand = null;
        public GLibNET.WPF.RelayCommand DeleteCommand
        {
            get
            {
                if (this.onDeleteFilterCommand == null)
                    this.onDeleteFilterCommand = new GLibNET.WPF.RelayCommand(param => this.OnDeleteFilterExecute(param),
                                                                          param => { return true; });
                return this.onDeleteFilterCommand;
            }
            set
            {
                this.onDeleteFilterCommand = value;
            }
        }

        private GLibNET.WPF.RelayCommand onMoveUpCommand = null;
        public GLibNET.WPF.RelayCommand MoveUpCommand
        {
            get
            {
                if (this.onMoveUpCommand == null)
                    this.onMoveUpCommand = new GLibNET.WPF.RelayCommand(param => this.OnMoveFilterUpExecute(param),
                                                                          param => { return true; });
                return this.onMoveUpCommand;
            }
            set
            {
                this.onMoveUpCommand = value;
            }
        }

        private GLibNET.WPF.RelayCommand onMoveDownCommand = null;
        public GLibNET.WPF.RelayCommand MoveDownCommand
        {
            get
            {
                if (this.onMoveDownCommand == null)
                    this.onMoveDownCommand = new GLibNET.WPF.RelayCommand(param => this.OnMoveFilterDownExecute(param),
                                                                          param => { return true; });
                return this.onMoveDownCommand;
            }
            set
            {
                this.onMoveDownCommand = value;
            }
        }

        /// <summary>
        /// Read-only reference. Callers change its contents, never the collection itself, so
        /// bindings keep the same instance.
        /// </summary>
        public ObservableCollection<BlockingFilterSettings> BlockingFilterList
        {
            get
            {
                return this._blockingFilterList;
            }
        }

        public BlockingFilterSettings SelectedBlockingFilter
        {
            get
            {
                return this._selectedBlockingFilterItem;
            }
            set
            {
                // ShowUp and ShowDown are worked out from the selection, so the setter also raises
                // their notifications.
                this._selectedBlockingFilterItem = value;
                this.ExecuteNotifyChanged("SelectedBlockingFilter");
                this.ExecuteNotifyChanged("ShowUp");
                this.ExecuteNotifyChanged("ShowDown");
            }
        }

        public ElleviaActionsDlgsWPF.Data.ActionCollection ActionList
        {
            get
            {
                return this._actionList;
            }
        }

        /// <summary>
        /// Always true, so the up and down controls are always offered. ShowUp and ShowDown decide
        /// which of them apply.
        /// </summary>
        public bool ShowUpDown
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Uses Order rather than the list index. For example, a selected filter with Order 0 can't
        /// move up.
        /// </summary>
        public bool ShowUp
        {
            get
            {
                if (this.SelectedBlockingFilter is null)
                    return false;

                return this.SelectedBlockingFilter.Order > 0;
            }
        }

        public bool ShowDown
        {
            get
            {
                if (this.SelectedBlockingFilter is null)
                    return false;

                // With 3 filters, only the filter with Order 0 or 1 can move down, because 2 is
                // not less than 3 - 1.
                return this.SelectedBlockingFilter.Order < this.BlockingFilterList.Count - 1;
            }
        }


        /// <summary>
        /// Throws if e is not a ConnectionChangeEventArgs, because the cast result is used
        /// directly.
        /// </summary>
        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            ConnectionChangeType notificationType = (e as ConnectionChangeEventArgs).NotificationType;
            if (notificationType != ConnectionChangeType.cctSelectedConnectionStatusChanged &&
                notificationType != ConnectionChangeType.cctSelectedConnectionChanged) return;

            // A reload happens only while the blocking filter form is the form on display.
            // Otherwise the list is left stale until a config-control change shows the form.
            if (this.gCoreManager != null && ((GCoreObjectsManager)this.gCoreManager).SelectedGCoreObject.DisplayedForm == ConfigControlType.cctBlockingFilterConfigForm)
            {
                if (this.ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                {
                    // If the list is empty, FirstOrDefault gives null and so clears the selection.
                    this.SelectedBlockingFilter = this._blockingFilterList.FirstOrDefault();
                }

                this.ExecuteNotifyChanged("GCoreResources");
                // Raised even when the read failed, so the view shows whatever ReadRegistry left
                // in the list. The list may be empty, because ReadRegistry clears it before
                // reading.
                this.ExecuteNotifyChanged("BlockingFilterList");
            }
        }

        /// <summary>
        /// Same reload as for connection changes, but with no filtering by notification type and no
        /// extra notifications.
        /// </summary>
        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            if (this.gCoreManager != null && ((GCoreObjectsManager)this.gCoreManager).SelectedGCoreObject.DisplayedForm == ConfigControlType.cctBlockingFilterConfigForm)
            {
                if (this.ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                {
                    this.SelectedBlockingFilter = this._blockingFilterList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Decides by the form type carried in the event, not by the manager's displayed form, so
        /// the reload happens as the form is switched to.
        /// </summary>
        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctBlockingFilterConfigForm)
            {
                if (this.ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                {
                    this.SelectedBlockingFilter = this._blockingFilterList.FirstOrDefault();
                }

                this.ExecuteNotifyChanged("GCoreResources");
            }
        }

        /// <summary>
        /// Tries numbers from 1 upward, formatted with three digits, until the formatted name
        /// matches no existing filter. For example, if the names built from "001" and "002" exist,
        /// this returns the name built from "003". The method is also passed as a delegate to each
        /// BlockingFilterSettings.
        /// </summary>
        private string AutoGenerateUniqueName()
        {
            int counter = 1;
            string uniqueName = string.Empty;
            do
            {
                uniqueName = string.Format(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_BlockingFilter_NameBase"), counter.ToString("D3"));
                counter++;
            } while (this.BlockingFilterList.FirstOrDefault(x => x.Name == uniqueName) != null);

            return uniqueName;
        }

        /// <summary>
        /// Returns one more than the highest Order, or 0 for an empty list. For example, with
        /// orders 0, 1 and 4 the loop stops at 5, so a new filter always sorts after every existing
        /// one.
        /// </summary>
        private int AutoGenerateUniqueOrder()
        {
            int counter = 0;
            while (this.BlockingFilterList.FirstOrDefault(x => x.Order >= counter) != null)
            {
                counter++;
            }
            return counter;
        }

        private void OnAddNewFilterExecute(object param)
        {
            // The registry is fetched here only to check that it exists. UpdateFilterInRegistry
            // fetches it again to write.
            ElleviaRegistry reg = this.gCoreManager.GetSetupRegistry(null);
            if (reg != null)
            {
                BlockingFilterSettings newFilter = new BlockingFilterSettings(ElleviaRegistry.NewResourceGUID, AutoGenerateUniqueName, this.Resources)
                {
                    Name = AutoGenerateUniqueName(),
                    InitiallyActive = false,
                    Order = AutoGenerateUniqueOrder()
                };

                // The filter is written before any callbacks are attached, so the property sets in
                // the initializer above run with no callback set. If the write fails, the filter
                // is dropped and the list and selection stay as they were.
                if(this.UpdateFilterInRegistry(newFilter) == ElleviaRegistryMacroResult.Ok)
                {
                    newFilter.UpdateCallback = this.UpdateFilterInRegistry;
                    newFilter.UpdateActionsCallback = this.UpdateFilterActionsInRegistry;
                    newFilter.DeleteActionsCallback = this.DeleteEntry;
                    this.BlockingFilterList.Add(newFilter);
                    // The new filter gets the highest Order, so selecting it makes ShowDown false
                    // and ShowUp true whenever other filters exist.
                    this.SelectedBlockingFilter = newFilter;
                }
            }
        }

        private void OnDeleteFilterExecute(object param)
        {
            BlockingFilterSettings newFilter = null;
            // Accepts either this view model, whose selection is then deleted, or a filter item.
            // Any other parameter leaves the method with nothing to delete.
            if(param is BlockingFilterVM)
            {
                newFilter = (param as BlockingFilterVM).SelectedBlockingFilter;
            }
            else if(param is BlockingFilterSettings)
            {
                newFilter = param as BlockingFilterSettings;
            }

            if(newFilter != null)
            {
                // The registry entry is deleted first. Only on success does the filter leave the
                // list, so a failure leaves the list unchanged and shows a message box.
                if(this.DeleteEntry(newFilter.RegNode) == ElleviaRegistryMacroResult.Ok)
                {
                    if(newFilter == this.SelectedBlockingFilter)
                    {
                        // The new selection is picked while the filter is still in the list. The
                        // previous item is preferred, then the next, then none. For example,
                        // deleting index 0 of 3 selects index 1, and deleting the only filter
                        // clears the selection.
                        int index = this.BlockingFilterList.IndexOf(newFilter);

                        if(index > 0)
                        {
                            this.SelectedBlockingFilter = this.BlockingFilterList.ElementAt(index-1);
                        }
                        else if (index < this.BlockingFilterList.Count-1)
                        {
                            this.SelectedBlockingFilter = this.BlockingFilterList.ElementAt(index + 1);
                        }
                        else
                        {
                            this.SelectedBlockingFilter = null;
                        }
                    }

                    // The remaining filters keep their Order values, so removing a filter from the
                    // middle leaves a gap in the numbering.
                    this.BlockingFilterList.Remove(newFilter);
                }
                else
                {
                    System.Windows.MessageBox.Show("Error deleting filter in registry!");
                }
            }
        }

        private void OnMoveFilterUpExecute(object param)
        {
            // IndexOf returns -1 when nothing is selected, so a null selection fails this guard
            // and nothing moves.
            if(this.BlockingFilterList.IndexOf(this.SelectedBlockingFilter) > 0)
            {
                // The swap needs the selected filter to be past index 0, which the guard above
                // ensures.
                int selectedObjectIndex = this.BlockingFilterList.IndexOf(this.SelectedBlockingFilter);
                BlockingFilterSettings selectedObject = this.BlockingFilterList.ElementAt(selectedObjectIndex);
                BlockingFilterSettings prevObject = this.BlockingFilterList.ElementAt(selectedObjectIndex - 1);
                this.BlockingFilterList.Remove(selectedObject);
                this.BlockingFilterList.Remove(prevObject);
                // Order values are swapped along with positions so that Order keeps following the
                // list order. ShowUp, ShowDown and AutoGenerateUniqueOrder rely on that.
                int prevOrder = prevObject.Order;
                prevObject.Order = selectedObject.Order;
                selectedObject.Order = prevOrder;
                // Both swapped Order values go through UpdateFilterInRegistry, so they are
                // persisted and the setup is marked as changed. The return values are not checked.
                this.UpdateFilterInRegistry(selectedObject);
                this.UpdateFilterInRegistry(prevObject);
                this.BlockingFilterList.Insert(selectedObjectIndex - 1, prevObject);
                this.BlockingFilterList.Insert(selectedObjectIndex - 1, selectedObject);
                // Setting the selection again raises ShowUp and ShowDown for the new position.
                this.SelectedBlockingFilter = this.BlockingFilterList.ElementAt(selectedObjectIndex - 1);
            }
        }

        private void OnMoveFilterDownExecute(object param)
        {
            // A null selection gives -1 here, which passes the guard. ElementAt is then called
            // with index -1 and throws.
            if (this.BlockingFilterList.IndexOf(this.SelectedBlockingFilter) < this.BlockingFilterList.Count - 1)
            {
                // The swap needs an item after the selected one, which the guard above ensures.
                // With selected at i, selected is inserted at i and then next is inserted at i, so
                // next ends at i and selected at i + 1.
                int selectedObjectIndex = this.BlockingFilterList.IndexOf(this.SelectedBlockingFilter);
                BlockingFilterSettings selectedObject = this.BlockingFilterList.ElementAt(selectedObjectIndex);
                BlockingFilterSettings nextObject = this.BlockingFilterList.ElementAt(selectedObjectIndex + 1);
                this.BlockingFilterList.Remove(selectedObject);
                this.BlockingFilterList.Remove(nextObject);
                int nextOrder = nextObject.Order;
                nextObject.Order = selectedObject.Order;
                selectedObject.Order = nextOrder;
                this.UpdateFilterInRegistry(selectedObject);
                this.UpdateFilterInRegistry(nextObject);
                this.BlockingFilterList.Insert(selectedObjectIndex, selectedObject);
                this.BlockingFilterList.Insert(selectedObjectIndex, nextObject);
                // The moved filter now sits at i + 1, and setting the selection again refreshes
                // ShowUp and ShowDown.
                this.SelectedBlockingFilter = this.BlockingFilterList.ElementAt(selectedObjectIndex + 1);
            }
        }

        /// <summary>
        /// Rebuilds the whole list from the registry. It returns Ok once the list of filter GUIDs
        /// was read, even if some filters were skipped because their settings could not be read.
        /// </summary>
        public ElleviaRegistryMacroResult ReadRegistry()
        {
            this.globalChanging = true;
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Error;

            if (this.gCoreManager != null && this.Resources != null && this._blockingFilterList != null)
            {
                try
                {
                    // The list is cleared before the registry is even fetched, so any failure
                    // after this point leaves the list empty or partly filled.
                    this._blockingFilterList.Clear();
                    ElleviaRegistry reg = this.gCoreManager.GetSetupRegistry(null);
                    if(reg != null)
                    {
                        List<Guid> guidList = null;
                        if(reg.GetBlockingFilters(out guidList) == ElleviaRegistryMacroResult.Ok)
                        {
                            foreach(Guid guid in guidList)
                            {
                                int order;
                                bool initActive;
                                string name;
                                if ((reg.GetBlockingFilterSettings(guid, out initActive, out order, out name)) == ElleviaRegistryMacroResult.Ok)
                                {
                                    // The callbacks are attached in the initializer. Any call to
                                    // them while loading finds globalChanging set and writes
                                    // nothing.
                                    BlockingFilterSettings filterConf = new BlockingFilterSettings(guid, AutoGenerateUniqueName, this.Resources)
                                    {
                                        Name = name,
                                        InitiallyActive = initActive,
                                        Order = order,
                                        UpdateActionsCallback = this.UpdateFilterActionsInRegistry,
                                        UpdateCallback = this.UpdateFilterInRegistry,
                                        DeleteActionsCallback = this.DeleteEntry
                                    };

                                    // These method groups are converted to the private delegates
                                    // declared below, so one ReadActionList serves all three
                                    // action lists.
                                    GetBlockingFilterActionSettings actionSettings = reg.GetBlockingFilterActionSettings;
                                    GetBlockingFilterActionList filterActionList = reg.GetBlockingFilterFilterActions;
                                    GetBlockingFilterActionList activateList = reg.GetBlockingFilterActivateByList;
                                    GetBlockingFilterActionList deactivateList = reg.GetBlockingFilterDeactivateByList;

                                    // The GUID lists are out arguments and are always assigned.
                                    // The object list replaces the filter's list only when the
                                    // read returned Ok, so otherwise the filter keeps whatever its
                                    // constructor set.
                                    if (this.ReadActionList(filterConf.RegNode, out filterConf.FilterActionGuids, out UndoRedoObservableCollection<object> actionObjectList, this.Resources, filterActionList, actionSettings) == ElleviaRegistryMacroResult.Ok)
                                    {
                                        filterConf.FilterActionList = actionObjectList;
                                    }

                                    if (this.ReadActionList(filterConf.RegNode, out filterConf.ActivateByActionGuids, out actionObjectList, this.Resources, activateList, actionSettings) == ElleviaRegistryMacroResult.Ok)
                                    {
                                        filterConf.ActivateByActionList = actionObjectList;
                                    }

                                    if (this.ReadActionList(filterConf.RegNode, out filterConf.DeactivateByActionGuids, out actionObjectList, this.Resources, deactivateList, actionSettings) == ElleviaRegistryMacroResult.Ok)
                                    {
                                        filterConf.DeactivateByActionList = actionObjectList;
                                    }

                                    this._blockingFilterList.Add(filterConf);
                                }
                            }

                            result = ElleviaRegistryMacroResult.Ok;
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception leaves result at Error and keeps whatever filters were already
                    // added.
                    this.globalChanging = false;
                }
            }

            this.globalChanging = false;
            return result;
        }

        /// <summary>
        /// These signatures match the ElleviaRegistry methods passed to ReadActionList, so one reader
        /// serves the filter, activate-by and deactivate-by lists.
        /// </summary>
        private delegate ElleviaRegistryMacroResult GetBlockingFilterActionList(Guid blockingFilterGuid, out List<Guid> actionGuidList);
        private delegate ElleviaRegistryMacroResult GetBlockingFilterActionSettings(Guid actionGuid, out int order, out int type, out string value);

        /// <summary>
        /// Reads the action GUIDs for one filter through GetActionList, then reads each action's
        /// settings through GetActionSettings. Only each action's value is used to build an
        /// ActionInfo, and order and type are read but ignored.
        /// </summary>
        private ElleviaRegistryMacroResult ReadActionList(Guid RegNode, out List<Guid> GuidList, out UndoRedoObservableCollection<object> ActionInfoList, Ellevia.GSharedUtilitiesNET.GSetConfigurationObject gsco,
                                                        GetBlockingFilterActionList GetActionList, GetBlockingFilterActionSettings GetActionSettings)
        {
            GuidList = new List<Guid>();
            // Created with this view model's current undo context, like the list in the
            // constructor.
            ActionInfoList = new UndoRedoObservableCollection<object>(this.GetCurrent());
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Ok;

            // If the GUID list can't be read, the result stays Ok and ActionInfoList stays empty.
            if (GetActionList(RegNode, out GuidList) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (Guid actionGuid in GuidList)
                {
                    int order = 0;
                    int type = 0;
                    string value;

                    if ((GetActionSettings(actionGuid, out order, out type, out value)) == ElleviaRegistryMacroResult.Ok)
                    {
                        // Drops a leading "@ " marker, so a stored "@ Alarm1" becomes "Alarm1",
                        // while "Alarm1" is used unchanged.
                        if (value.StartsWith("@ "))
                        {
                            value = value.Substring(2);
                        }

                        ActionInfoList.Add(new ActionInfo(value, gsco));
                    }
                    else
                    {
                        // One failed action marks the whole result as Error, but the loop goes on,
                        // so the other actions are still collected. The caller then discards this
                        // collection.
                        result = ElleviaRegistryMacroResult.Error;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns Error without writing when there is no manager, the filter is null, a reload is
        /// running or no registry is available. Otherwise it returns the result of the filter's own
        /// write.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateFilterInRegistry(BlockingFilterSettings filter)
        {

            if (this.gCoreManager != null && filter != null)
            {
                if (!this.globalChanging)
                {
                    ElleviaRegistry reg = this.gCoreManager.GetSetupRegistry(null);
                    if (reg != null)
                    {
                        ElleviaRegistryMacroResult result = filter.WriteToRegistry(reg);
                        if (result == ElleviaRegistryMacroResult.Ok)
                        {
                            // Only a successful write marks the setup as changed.
                            this.gCoreManager.SetSetupChanged(true);
                        }

                        return result;
                    }
                }
            }
            
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Works like UpdateFilterInRegistry, but writes only the filter's action lists.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateFilterActionsInRegistry(BlockingFilterSettings filter)
        {
            if (this.gCoreManager != null && filter != null)
            {
                if (!this.globalChanging)
                {
                    ElleviaRegistry reg = this.gCoreManager.GetSetupRegistry(null);
                    if (reg != null)
                    {
                        ElleviaRegistryMacroResult result = filter.WriteActionsToRegistry(reg);
                        if (result == ElleviaRegistryMacroResult.Ok)
                        {
                            this.gCoreManager.SetSetupChanged(true);
                        }

                        return result;
                    }
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Used both to delete whole filters and, as DeleteActionsCallback, to delete action
        /// entries. Unlike the update methods, it does not check globalChanging.
        /// </summary>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            if(this.gCoreManager != null)
            {
                ElleviaRegistry reg = this.gCoreManager.GetSetupRegistry(null);
                if(reg != null)
                {
                    ElleviaRegistryMacroResult result = reg.DeleteResource(entryID);
                    if (result == ElleviaRegistryMacroResult.Ok)
                    {
                        this.gCoreManager.SetSetupChanged(true);
                    }
                    return result;
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }
    }
}
