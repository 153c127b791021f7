/*
 * Holds one filter with its name, description, ID, registry node GUID and an observable list of
 * actions, plus the selected action. Setting the name, description or ID records an undo/redo step
 * and then writes the whole filter through UpdateCallback. Actions are added by dropping action
 * items or typing a name, and removed by the delete command; each change rewrites the action list
 * through UpdateActionsCallback, with deletions going through DeleteActionsCallback first.
 * WriteToRegistry and WriteActionsToRegistry are the direct registry writes, taking the registry
 * from their caller.
 */
using Ellevia.Components.WPF;
using Ellevia.SetupVM.Models;
using ElleviaActionsDlgsWPF.Data;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.WPF;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    /// <summary>
    /// Model for filter card item
    /// </summary>
    public class FilterSettings : NotifyPropertyChangedBaseUndoRedo 
    {
        #region Delegates
        /// <summary>
        /// Callback shapes the owner fills in: one removes a registry node by GUID, the other
        /// writes a whole filter.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult DeleteRegistryEntryDelegate(Guid entry);
        internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate(FilterSettings filter);
        #endregion

        #region Private member definitions

        string filterName;
        string description;
        long filterID;
        Guid filterRegNodeID;
        /// <summary>
        /// Actions in display order; WriteActionsToRegistry writes them in this order.
        /// </summary>
        ObservableCollection<FilterActionSettings> actionList = new ObservableCollection<FilterActionSettings>();
        UpdateRegistryDelegate updateCallback, updateActionsCallback;
        DeleteRegistryEntryDelegate deleteActionsCallback;
        FilterActionSettings selectedFilterActionItem;
        RelayCommand onDropActionCommand, onAddNewFilterActionCommand, deleteCommand;
        #endregion

        #region Constructor
        public FilterSettings() : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Keeps the given registry node GUID; the parameterless form leaves it Guid.Empty.
        /// </summary>
        public FilterSettings(Guid regNodeID) : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());

                filterRegNodeID = regNodeID;
            }
            catch (Exception) { }
        }
        #endregion

        #region Accessor for callbacks
        /// <summary>
        /// These callbacks are set by the owning view model. While they are null, edits stay in
        /// memory only and Update/UpdateActions return Error.
        /// </summary>
        internal UpdateRegistryDelegate UpdateCallback
        {
            get { return updateCallback; }
            set { updateCallback = value; }
        }

        internal UpdateRegistryDelegate UpdateActionsCallback
        {
            get { return updateActionsCallback; }
            set { updateActionsCallback = value; }
        }

        internal DeleteRegistryEntryDelegate DeleteActionsCallback
        {
            get { return deleteActionsCallback; }
            set { deleteActionsCallback = value; }
        }
        #endregion

        #region Accessor for GUI
        public string ListItemDisplayName
        {
            get { return FilterName; }
        }

        public string FilterName
        {
            get { return filterName; }
            set 
            { 
                // Also refreshes ListItemDisplayName, which returns FilterName.
                SetPropertyUndoRedoRemovePreviousIfSame(ref filterName, value, "FilterName");
                ExecuteNotifyChanged("ListItemDisplayName");

                // Every set writes the full filter right away, even when the value did not change;
                // the result is ignored.
                Update();
            }
        }

        public string Description
        {
            get { return description; }
            set 
            { 
                SetPropertyUndoRedoRemovePreviousIfSame(ref description, value, "Description");
                Update();
            }
        }

        public long FilterID
        {
            get { return filterID; }
            set 
            { 
                SetPropertyUndoRedoRemovePreviousIfSame(ref filterID, value, "FilterID");
                Update();
            }
        }

        public ObservableCollection<FilterActionSettings> ActionList
        {
            get { return actionList; }
            // The setter raises no notification, so views bound to ActionList keep the old
            // collection if it is replaced.
            set { actionList = value; }
        }

        public Guid FilterRegNodeID
        {
            get { return filterRegNodeID; }
        }

        public FilterActionSettings SelectedFilterAction
        {
            get { return selectedFilterActionItem; }
            set { selectedFilterActionItem = value; ExecuteNotifyChanged("SelectedFilterAction"); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Handler for Drop Action processing
        /// </summary>
        /// <param name="param"></param>
        private void OnDropActionCommandExecute(object param)
        {
            try
            {
                // Expects DragEventArgs carrying an "ItemList" entry; other payload formats are
                // ignored, and any exception is swallowed below.
                DragEventArgs e = param as DragEventArgs;
                if (e.Data.GetDataPresent("ItemList"))
                {
                    IList<object> datalist = e.Data.GetData("ItemList") as IList<object>;

                    FilterActionSettings actionData = null;
                    foreach (var item in datalist)
                    {
                        if (item is ActionInfo)
                        {
                            ActionInfo action = item as ActionInfo;
                            // Duplicates are skipped by comparing ActionID with the action code
                            // cast to int, so dropping an action already in the list adds nothing.
                            if (ActionList.FirstOrDefault(obj => obj.ActionID == (int)action.ActionCode) == null)
                            {
                                // actionData ends up as the last action added in this drop, which
                                // becomes the selection.
                                actionData = new FilterActionSettings(ElleviaRegistry.NewResourceGUID) { ActionID = (int)action.ActionCode, ActionName = action.Name };
                                ActionList.Add(actionData);
                            }
                        }
                    }

                    // The action list is rewritten even when nothing new was added; selection
                    // changes only if that write returns Ok and at least one action was added.
                    // Unlike typed actions, dropped actions stay in the list when the write fails.
                    if (UpdateActions() == ElleviaRegistryMacroResult.Ok && actionData != null)
                    {
                        SelectedFilterAction = actionData;
                    }
                }
            }
            catch (Exception) { }
        }

        public RelayCommand OnDropActionCommand
        {
            get
            {
                if (onDropActionCommand == null)
                {
                    onDropActionCommand = new RelayCommand(param => this.OnDropActionCommandExecute(param),
                        param => true);
                }

                return onDropActionCommand;
            }

            set { onDropActionCommand = value; }
        }

        /// <summary>
        /// Handler for add new filter action
        /// </summary>
        /// <param name="param"></param>
        private void OnAddNewFilterActionExecute(object param)
        {
            try
            {
                if (param != null)
                {
                    TextBox actionNameTextBox = param as TextBox;

                    // An empty name does nothing and the text is not cleared.
                    if (actionNameTextBox.Text != string.Empty)
                    {
                        // Typed actions get ActionID -1 as they have no action code; several may
                        // share it.
                        FilterActionSettings actionData = new FilterActionSettings(ElleviaRegistry.NewResourceGUID) { ActionID = -1, ActionName = actionNameTextBox.Text };
                        ActionList.Add(actionData);

                        // If the write fails the new action is removed again, so the list matches
                        // what was written.
                        if (UpdateActions() == ElleviaRegistryMacroResult.Ok)
                        {
                            SelectedFilterAction = actionData;
                        }
                        else
                        {
                            ActionList.Remove(actionData);
                        }

                        // Cleared whether or not the write succeeded.
                        actionNameTextBox.Text = string.Empty;

                    }
                }
            }
            catch (FormatException) { }
        }

        public RelayCommand OnAddNewFilterActionCommand
        {
            get
            {
                if (onAddNewFilterActionCommand == null)
                {
                    onAddNewFilterActionCommand = new RelayCommand(param => this.OnAddNewFilterActionExecute(param),
                        param => true);
                }

                return onAddNewFilterActionCommand;
            }

            set { onAddNewFilterActionCommand = value; }
        }

        private void OnDeleteActionExecute(object param)
        {
            FilterActionSettings action = null;
            // The parameter may be the filter itself, deleting its selected action, or one action
            // item.
            if (param is FilterSettings)
            {
                action = (param as FilterSettings).SelectedFilterAction;
            }
            else if (param is FilterActionSettings)
            {
                action = param as FilterActionSettings;
            }

            if (action != null)
            {
                // The node is removed from the registry before the list changes; on failure
                // nothing else happens.
                if (DeleteAction(action.ActionRegNodeID) == ElleviaRegistryMacroResult.Ok)
                {
                    if (action == SelectedFilterAction)
                    {
                        // Selection moves before removal while the index is still valid,
                        // preferring the previous action: deleting the first of three selects the
                        // second, and deleting the only one clears it.
                        int index = ActionList.IndexOf(action);
                        if (index > 0)
                        {
                            SelectedFilterAction = ActionList.ElementAt(index - 1);
                        }
                        else if (index < ActionList.Count - 1)
                        {
                            SelectedFilterAction = ActionList.ElementAt(index + 1);
                        }
                        else
                        {
                            SelectedFilterAction = null;
                        }

                        ActionList.Remove(action);
                    }
                    else
                    {
                        ActionList.Remove(action);
                    }
                   
                    // The remaining actions are written again after removal; the result is not
                    // checked.
                    UpdateActions();
                }
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                if (deleteCommand == null)
                {
                    deleteCommand = new RelayCommand(param => this.OnDeleteActionExecute(param),
                        param => true);
                }

                return deleteCommand;
            }

            set { deleteCommand = value; }
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Update Filter Settings Object data to the Registry
        /// </summary>
        /// <returns></returns>
        private ElleviaRegistryMacroResult Update()
        {
            // Returns Error when no callback is set, without touching the registry.
            if (UpdateCallback != null)
            {
                return UpdateCallback(this);
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Update Action Settings Object data to the Registry
        /// </summary>
        /// <returns></returns>
        private ElleviaRegistryMacroResult UpdateActions()
        {
            if (UpdateActionsCallback != null)
            {
                return UpdateActionsCallback(this);
            }

            return ElleviaRegistryMacroResult.Error;
        }

        private ElleviaRegistryMacroResult DeleteAction(Guid posID)
        {
            if (DeleteActionsCallback != null)
            {
                return DeleteActionsCallback(posID);
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Write Object data to the Registry
        /// </summary>
        /// <param name="Registry"></param>
        /// <returns></returns>
        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry)
        {
            if (Registry != null)
            {
                // Node GUID and filter ID are passed by ref, so values the registry assigns land
                // straight in the fields, bypassing the setters: no undo step or notification is
                // raised.
                return Registry.SetFilterSettings(ref filterRegNodeID, filterName, description, ref filterID);
            }

            return ElleviaRegistryMacroResult.Error;
        }

        internal ElleviaRegistryMacroResult WriteActionsToRegistry(ElleviaRegistry Registry)
        {
            if (Registry != null)
            {
                // Each action is written under this filter's current node GUID.
                foreach (FilterActionSettings action in ActionList)
                {
                    action.WriteToRegistry(Registry, filterRegNodeID);
                }
                
                // Returns Ok once the registry is non-null, regardless of each action's write.
                return ElleviaRegistryMacroResult.Ok;
            }

            return ElleviaRegistryMacroResult.Error;
        }
        #endregion
    }
}
