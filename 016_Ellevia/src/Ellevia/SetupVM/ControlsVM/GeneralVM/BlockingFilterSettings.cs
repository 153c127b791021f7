/*
 * Holds the editable settings of one blocking filter for a setup screen and hands their storage to
 * callbacks and a registry wrapper. The Name, InitiallyActive and Order setters record an undo
 * step and then call Update, which invokes UpdateCallback. The drop and edit commands go through
 * UpdateActions to UpdateActionsCallback, and deletion by index goes through
 * DeleteActionsCallback. Each of the three action collections (filter, activate by, deactivate by)
 * is paired by position with a public Guid list that holds the registry entry for the item at the
 * same index. WriteToRegistry stores the scalar settings, and WriteActionsToRegistry fills in
 * missing GUIDs and rewrites every action in list order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using EventWizard.Controls;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF.Extensions;


namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{

    public partial class BlockingFilterSettings : NotifyPropertyChangedBaseUndoRedo
    {

        /// <summary>
        /// Supplies a filter name on demand; the instance passed to the constructor is read by
        /// AutoGenerateFilterName.
        /// </summary>
        public delegate string AutoGenerateUniqueName();

        AutoGenerateUniqueName AutoGenerateUniqueNameImpl;

        /// <summary>
        /// Leaves RegNode unassigned; it only gets a value later when WriteToRegistry passes
        /// _regNode by reference.
        /// </summary>
        public BlockingFilterSettings(AutoGenerateUniqueName autoGenerateUniqueName, Ellevia.GSharedUtilitiesNET.GSetConfigurationObject gSetConfigurationObject)
            : base((UndoRedoCommandList)null)
        {

            // Exceptions thrown inside init are caught and dropped here, so they never reach the
            // caller.
            try
            {

                init(autoGenerateUniqueName, gSetConfigurationObject);

                
            }
            catch (Exception )
            {

        
            }
        }

        public BlockingFilterSettings(Guid regNodeID, AutoGenerateUniqueName autoGenerateUniqueName, Ellevia.GSharedUtilitiesNET.GSetConfigurationObject gSetConfigurationObject)
            : base((UndoRedoCommandList)null)
        {

            try
            {

                init(autoGenerateUniqueName, gSetConfigurationObject);
                // The node id is assigned after init, so it is kept even though init does not
                // touch it.
                _regNode = regNodeID;
         
                
            }
            catch (Exception)
            {


            }
        }

        private void init(AutoGenerateUniqueName autoGenerateUniqueName, Ellevia.GSharedUtilitiesNET.GSetConfigurationObject gSetConfigurationObject)
        {

            // The base receives a null undo list, so a fresh one is installed here before the
            // collections below are built from this.GetCurrent().
            SetNewUndoRedoList(new UndoRedoCommandList());

            
            GSetConfiguration = gSetConfigurationObject;

            FilterActionList = new UndoRedoObservableCollection<object>(this.GetCurrent());
            ActivateByActionList = new UndoRedoObservableCollection<object>(this.GetCurrent());
            DeactivateByActionList = new UndoRedoObservableCollection<object>(this.GetCurrent());

            AutoGenerateUniqueNameImpl = autoGenerateUniqueName;
           
            // These start empty; WriteActionList pads them with new GUIDs to match the action
            // collections.
            FilterActionGuids = new List<Guid>();
            ActivateByActionGuids = new List<Guid>();
            DeactivateByActionGuids = new List<Guid>();
        }

        public string AutoGenerateFilterName
        {
            get
            {

                // Invokes the delegate on every read, so a null delegate passed to the constructor
                // makes this getter throw a NullReferenceException.
                return AutoGenerateUniqueNameImpl();
            }

        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // The result of Update is discarded, so a missing or failing callback does not
                // stop the property from changing.
                SetPropertyUndoRedoRemovePreviousIfSame(ref this._name, value, "Name");
                // ListItemDisplayName just returns Name, so its change has to be raised by hand
                // here.
                this.ExecuteNotifyChanged("ListItemDisplayName");
                Update();
            }
        }

        public bool InitiallyActive
        {
            get
            {
                return this._initiallyActive;
            }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref this._initiallyActive, value, "InitiallyActive");
                Update();
            }
        }

        public int Order
        {
            get
            {
                return _order;
            }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref this._order, value, "Order");
                Update();
            }
        }

        /// <summary>
        /// Read-only; the value changes only in the id constructor or through the ref argument in
        /// WriteToRegistry.
        /// </summary>
        public Guid RegNode
        {
            get
            {
                return this._regNode;
            }
        }


        public string ListItemDisplayName
        {
            get
            {
                return Name;
            }
        }

        public UndoRedoObservableCollection<object> FilterActionList
        {
            get
            {
                return this._filterActionList;
            }
            set
            {
                this._filterActionList = value;
            }
        }

        public UndoRedoObservableCollection<object> ActivateByActionList
        {
            get
            {
                return this._activateByActionList;
            }
            set
            {
                this._activateByActionList = value;
                this.ExecuteNotifyChanged("ActivateByActionList");
            }
        }

        public UndoRedoObservableCollection<object> DeactivateByActionList
        {
            get
            {
                return this._deactivateByActionList;
            }
            set
            {
                this._deactivateByActionList = value;
                this.ExecuteNotifyChanged("DeactivateByActionList");
            }
        }

        public Ellevia.GSharedUtilitiesNET.GSetConfigurationObject GSetConfiguration
        {
            get
            {
                return this._gSetConfiguration;
            }
            set
            {
                this._gSetConfiguration = value;
                this.ExecuteNotifyChanged("GSetConfiguration");
            }
        }

        public ActionInfo SelectedBlockingFilterAction
        {
            get
            {
                return this.selectedFilterActionItem;
            }
            set
            {
                this.selectedFilterActionItem = value;
                this.ExecuteNotifyChanged("SelectedBlockingFilterAction");
            }
        }

        /// <summary>
        /// Public fields so they can be passed by ref; the entry at index i is the registry GUID of
        /// item i in the matching collection.
        /// </summary>
        public List<Guid> FilterActionGuids;
        private UndoRedoObservableCollection<object> _filterActionList;

        public List<Guid> ActivateByActionGuids;
        private UndoRedoObservableCollection<object> _activateByActionList;

        public List<Guid> DeactivateByActionGuids;
        private UndoRedoObservableCollection<object> _deactivateByActionList;

        private string _name;
        private bool _initiallyActive;

        private int _order;
        private Guid _regNode;
        private Ellevia.GSharedUtilitiesNET.GSetConfigurationObject _gSetConfiguration;
        private ActionInfo selectedFilterActionItem;


        RelayCommand onDeleteActionCommand;
        public RelayCommand OnDeleteActionCommand
        {
            get
            {
                // Created lazily on first read; the can-execute delegate always returns true, so
                // the command is never disabled.
                if (null == onDeleteActionCommand)
                    onDeleteActionCommand = new RelayCommand(param =>
                    {
                        this.OnDeleteActionExecute(param);
                    }, param =>
                    {
                        return true;
                    });

                return onDeleteActionCommand;
            }
            set
            {
                onDeleteActionCommand = value;
            }
        }

        /// <summary>
        /// Picks the GUID list by the sending control's Name; a null name or any other name returns
        /// false without deleting anything.
        /// </summary>
        private bool deleteActionIndex(int indexOfActionToDelete, AppendListBox sender)
        {

            bool success = false;
            if (sender.Name != null)
            {

                // Für FilterAction
                if (sender.Name == "ALBFilter")
                {
                    if (deleteActionGuidFromLocalListAndRegistry(indexOfActionToDelete, ref FilterActionGuids, FilterActionList.Count))
                    {

                        success = true;
                    }
                }
                // Für ActivateByActionList
                else if (sender.Name == "ALBActivate")
                {
                    if (deleteActionGuidFromLocalListAndRegistry(indexOfActionToDelete, ref ActivateByActionGuids, ActivateByActionList.Count))
                    {
                        success = true;
                    }
                }
                // Für DeactivateByActionList
                else if (sender.Name == "ALBDeactivate")
                {
                    if (deleteActionGuidFromLocalListAndRegistry(indexOfActionToDelete, ref DeactivateByActionGuids, DeactivateByActionList.Count))
                    {
                        success = true;
                    }
                }
            }
            return success;
        }



        private bool deleteActionGuidFromLocalListAndRegistry(int indexToDelete, ref List<Guid> guidList, int actionInfoListCount)
        {
            bool boSuccess = false;
            // Deletes only when the GUID count differs from the collection count and the index is
            // in range. Example: 3 GUIDs, 2 items, index 1 deletes guid[1] and leaves 2 GUIDs;
            // with 3 GUIDs and 3 items nothing happens and false is returned.
            if ((guidList.Count != actionInfoListCount) && (guidList.Count >= (indexToDelete + 1)) && (indexToDelete >= 0))
            {
                // The result of the registry delete is ignored, so the local GUID is removed and
                // true is returned even if the callback reports Error.
                DeleteAction(guidList.ElementAt(indexToDelete));
                guidList.RemoveAt(indexToDelete);
                
                boSuccess = true;

            }

            return boSuccess;
        }


        RelayCommand onDropActionCommand;
        public RelayCommand OnDropActionCommand
        {
            get
            {
                if (null == onDropActionCommand)
                    onDropActionCommand = new RelayCommand(param =>
                    {
                        this.OnDropActionCommandExecute(param);
                    }, param =>
                    {
                        return true;
                    });

                return onDropActionCommand;
            }
            set
            {
                onDropActionCommand = value;
            }
        }

        private void OnDropActionCommandExecute(object param)
        {

            // Drop and edit both resave all actions through UpdateActionsCallback; any exception
            // is caught and not rethrown.
            try
            {
                UpdateActions();

            }
            catch (Exception )
            {
            }
        }

        RelayCommand onEditActionCommand;
        public RelayCommand OnEditActionCommand
        {
            get
            {
                if (null == onEditActionCommand)
                    onEditActionCommand = new RelayCommand(param =>
                    {
                        this.OnEditActionCommandExecute(param);
                    }, param =>
                    {
                        return true;
                    });

                return onEditActionCommand;
            }
            set
            {
                onEditActionCommand = value;
            }
        }

        private void OnEditActionCommandExecute(object param)
        {
            try
            {
                UpdateActions();
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// The owner assigns these; each one receives this filter and returns the result of its
        /// registry write.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate(BlockingFilterSettings filter);
        private UpdateRegistryDelegate updateCallback;


        internal UpdateRegistryDelegate UpdateCallback
        {
            get { return updateCallback; }
            set { updateCallback = value; }
        }

        private UpdateRegistryDelegate updateActionsCallback;


        internal UpdateRegistryDelegate UpdateActionsCallback
        {
            get { return updateActionsCallback; }
            set { updateActionsCallback = value; }
        }


        /// <summary>
        /// Receives the GUID of a single action entry to remove.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult DeleteRegistryEntryDelegate(Guid entry);
        private DeleteRegistryEntryDelegate deleteActionsCallback;

        
        internal DeleteRegistryEntryDelegate DeleteActionsCallback
        {
            get { return deleteActionsCallback; }
            set { deleteActionsCallback = value; }
        }



        /// <summary>
        /// Every property setter calls this to save at once. Without a registered callback nothing
        /// is saved and Error is returned, so the setters still work before the callbacks are
        /// set.
        /// </summary>
        private ElleviaRegistryMacroResult Update()
        {
            if (UpdateCallback != null)
                return UpdateCallback.Invoke(this);

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Follows the same pattern as Update: Error is returned when no callback is set.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateActions()
        {
            if (UpdateActionsCallback != null)
                return UpdateActionsCallback.Invoke(this);

            return ElleviaRegistryMacroResult.Error;
        }
        /// <summary>
        /// Removes one action entry by its GUID through the delete callback, or returns Error
        /// when no callback is set.
        /// </summary>
        private ElleviaRegistryMacroResult DeleteAction(Guid posID)
        {
            if (DeleteActionsCallback != null)
                return DeleteActionsCallback.Invoke(posID);

            return ElleviaRegistryMacroResult.Error;
        }

        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry)
        {
            // _regNode and _order are passed by ref, so values the registry call writes back go
            // straight into the fields without the setters, meaning no undo step and no Update
            // call.
            if (Registry != null)
                return Registry.SetBlockingFilterSettings(ref _regNode, _initiallyActive, ref _order, _name);
                      
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Matches the signature of the three Registry.SetBlockingFilter...Settings methods that
        /// WriteActionsToRegistry passes in.
        /// </summary>
        private delegate ElleviaRegistryMacroResult SetBlockingFilterActionSettings(Guid blockingFilterGuid, ref Guid actionGuid,int type, ref int order, string value);
     
        /// <summary>
        /// Writes all three action lists even if an earlier one fails, and returns Error if
        /// any of them failed or the registry is null.
        /// </summary>
        internal ElleviaRegistryMacroResult WriteActionsToRegistry(ElleviaRegistry Registry)
        {
            ElleviaRegistryMacroResult boSuccess = ElleviaRegistryMacroResult.Ok;

            if (Registry != null)
            {
                if (WriteActionList(ref FilterActionGuids, FilterActionList, Registry, Registry.SetBlockingFilterFilterActionSettings) == ElleviaRegistryMacroResult.Error)
                    boSuccess = ElleviaRegistryMacroResult.Error;

                if (WriteActionList(ref ActivateByActionGuids, ActivateByActionList, Registry, Registry.SetBlockingFilterActivateBySettings) == ElleviaRegistryMacroResult.Error)
                    boSuccess = ElleviaRegistryMacroResult.Error;

                if (WriteActionList(ref DeactivateByActionGuids, DeactivateByActionList, Registry, Registry.SetBlockingFilterDeactivateBySettings) == ElleviaRegistryMacroResult.Error)
                    boSuccess = ElleviaRegistryMacroResult.Error;

            }
            else
            {
                boSuccess = ElleviaRegistryMacroResult.Error;
            }

            return boSuccess;
        }

        private ElleviaRegistryMacroResult WriteActionList(ref List<Guid> guidList, ObservableCollection<object> actionInfoList, ElleviaRegistry Registry, SetBlockingFilterActionSettings writeToRegistry)
        {
            ElleviaRegistryMacroResult resultWirtingToRegistry = ElleviaRegistryMacroResult.Ok;

            // if there are more ActionInfos than Guids write new Guids for the new items
            while (guidList.Count < actionInfoList.Count)
            {
                // Adds one GUID per missing position. Example: 2 GUIDs and 3 actions add a single
                // GUID, which is used for index 2.
                guidList.Add(ElleviaRegistry.NewResourceGUID);
            }
            // Loops over the action count only, so GUIDs beyond the collection's length are
            // neither written nor removed.
            for (int index = 0; index < actionInfoList.Count; index++)
            {
                Guid curGuid = guidList[index];
                // The list position becomes the stored order, and the type argument is always 0.
                // Example: the third item is written with order 2.
                int order = index;
                string toString = "";
                ((ActionInfo)actionInfoList[index]).AsActionString(ref toString, ALVEZO.Ellevia.PLC.MessageClass.ElleviaAction);
                toString = "@ "+toString;
                if (writeToRegistry(RegNode, ref curGuid, 0, ref order, toString) == ElleviaRegistryMacroResult.Error)
                {
                    // Shows a message box for each failing item, but the loop keeps going so later
                    // items are still written.
                    MessageBox.Show("Error in saving BlockingFilterActions to registry! Probably there is corrupt data in registry!");
                    resultWirtingToRegistry = ElleviaRegistryMacroResult.Error;
                }
                // Copies curGuid back because the registry call takes it by ref and may replace
                // it, which keeps the list aligned with what was stored.
                guidList[index] = curGuid;

            }

            return resultWirtingToRegistry;
        }


    }
}
