/*
 * View model for the filter configuration page. It keeps an observable list of FilterSettings
 * loaded from the setup registry, a selected filter, and commands to add and delete filters.
 * SetManagerObject must be called before any registry work: it stores the manager, subscribes to
 * its connection, config-control and system-settings events, and sets up the resources and action
 * collection. Each of those events reloads the list through ReadRegistry and selects the first
 * filter. Every filter gets UpdateFilterInRegistry, UpdateFilterChannelsInRegistry and DeleteEntry
 * as callbacks, so its edits write back through the manager's setup registry, and each successful
 * write marks the setup as changed.
 */
using GLibNET.WPF;
using ElleviaActionsDlgsWPF.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using System.ComponentModel;
using Ellevia.Components.WPF;
using ALVEZO.Ellevia.PLC;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    /// <summary>
    /// Filter VM for configuration page
    /// </summary>
    public class CenterPLCFilterVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        #region member variables
        /// <summary>
        /// Stays null until SetManagerObject runs; while it is null, ReadRegistry and all registry
        /// write helpers return Error.
        /// </summary>
        private IGCoreObjectsManager gCoreManager = null;
        private ObservableCollection<FilterSettings> filterList = new ObservableCollection<FilterSettings>();
        private RelayCommand onAddNewFilterCommand = null;
        private RelayCommand onDeleteFilterCommand = null;
        private FilterSettings selectedFilterItem = null;
        GSetConfigurationObject gcoreResources = null;

        

        private ActionCollection actionList = null;

        #endregion

        #region C`tor
        /// <summary>
        /// creates a filter VM and sets the design mode
        /// </summary>
        public CenterPLCFilterVM()
            : base(null)
        {
            try
            {
                UndoRedoCommandList = new UndoRedoCommandList();
                SetNewUndoRedoList(UndoRedoCommandList);
           
                // The designer gets two sample filters with IDs 0 and 1, the first one selected,
                // so the page shows content at design time.
                if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
                {
                    FilterList.Add(new FilterSettings() { FilterName = "Filter_001", Description = "First Filter", FilterID = 0 });
                    FilterList.Add(new FilterSettings() { FilterName = "Filter_002", Description = "Second Filter", FilterID = 1 });
                    SelectedFilter= FilterList.FirstOrDefault();
                   
                   
                }

                // The collection is created here but only initialised in SetManagerObject, so the
                // manager must be set after construction.
                actionList = new ActionCollection();

               

               
                
                
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Public Ienterface
        #region Properties
        /// <summary>
        /// Each call adds another set of event handlers. Calling it twice makes every manager event
        /// reload the list twice.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += new EventHandler(OnConnectionChangeEvent);
            gCoreManager.ConfigControlChangeEvent += new EventHandler(OnConfigControlChangeEvent);
            gCoreManager.SystemSettingsChangedEvent += new EventHandler(OnSystemSettingsChangeEvent);
            // A new resources object built from the manager replaces the old one and raises a
            // change notice for GCoreResources.
            GCoreResources = new Ellevia.GSharedUtilitiesNET.GSetConfigurationObject(manager);
            actionList.Initialize(GCoreResources);


           

        }

      
        #endregion

        #region Command Properties

        /// <summary>
        /// Undo/Redo
        /// </summary>
        public UndoRedoCommandList UndoRedoCommandList { get; set; }
        #endregion
        #endregion


        #region Commands
        /// <summary>
        /// command to add a filter
        /// </summary>
        public RelayCommand OnAddNewFilterCommand
        {
            get
            {
                if (onAddNewFilterCommand == null)
                {
                    // Created on first access and then reused; its can-execute check always
                    // returns true.
                    onAddNewFilterCommand = new RelayCommand(param => this.OnAddNewFilterExecute(param), param => true);
                }
                return onAddNewFilterCommand;
            }
            set
            {
                onAddNewFilterCommand = value;
            }
        }

        /// <summary>
        /// Command to delete a filter
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                if (onDeleteFilterCommand == null)
                {
                    onDeleteFilterCommand = new RelayCommand(param => this.OnDeleteFilterExecute(param), param => true);
                }
                return onDeleteFilterCommand;
            }
            set
            {
                onDeleteFilterCommand = value;
            }
        }
        #endregion

        #region ObservableCollections

        /// <summary>
        /// returns the collection items of the filterlist
        /// </summary>
        public ObservableCollection<FilterSettings> FilterList
        { get { return filterList; } }

       

        /// <summary>
        /// returns and sets the SelectedFilter item
        /// </summary>
        public FilterSettings SelectedFilter
        {
            get { return selectedFilterItem; }
            set
            {
                // There is no equality check, so a change notice is raised even when the same
                // filter is set again.
                selectedFilterItem = value;

                //notify bindings
                ExecuteNotifyChanged("SelectedFilter");
            }
        }

        /// <summary>
        /// returns and sets the configuration resources object
        /// </summary>
        public GSetConfigurationObject GCoreResources
        {
            get { return gcoreResources; }
            set { gcoreResources = value; ExecuteNotifyChanged("GCoreResources"); }
        }

        
        public ActionCollection ActionList
        {
            get { return actionList; }
        }
        

       
        #endregion

        #region Notification Events
        /// <summary>
        /// Relies on e being a ConnectionChangeEventArgs, because the switch reads NotificationType
        /// from the cast result.
        /// </summary>
        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {

            ConnectionChangeEventArgs connectEvent = e as ConnectionChangeEventArgs;
            switch (connectEvent.NotificationType)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    // If the reload fails, SelectedFilter is left as it was, but the list may
                    // already have been cleared by ReadRegistry.
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                    {
                        SelectedFilter = filterList.FirstOrDefault();
                    }
                    ExecuteNotifyChanged("GCoreResources");
                    break;
                // A switch to another connection also refreshes ActionList bindings, which a mere
                // status change does not.
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                    {
                        SelectedFilter = filterList.FirstOrDefault();
                    }
                    ExecuteNotifyChanged("GCoreResources");
                    ExecuteNotifyChanged("ActionList");
                    break;
                default:
                    break;
            }
        }

        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            // This path raises no GCoreResources notice, unlike the other two handlers.
            if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
            {
                SelectedFilter = filterList.FirstOrDefault();
            }

        }

        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            ConfigControlChangeEventArgs args = e as ConfigControlChangeEventArgs;
            // Only changes to the filter configuration form trigger a reload; other control types
            // are ignored.
            if (args.ControlType == ConfigControlType.cctFilterConfigForm)
            {
                if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                {
                    SelectedFilter = filterList.FirstOrDefault();
                }
                ExecuteNotifyChanged("GCoreResources");
            }

        }
        #endregion

        #region Methods
        /// <summary>
        /// generates a new unique name within the current list
        /// (like: "Filter_002")
        /// </summary>
        /// <returns></returns>
        private string AutoGenerateUniqueName()
        {
            // Counts up from 1 until a name is free. For example, with Filter_001 and Filter_003
            // present, it tries Filter_001, then returns Filter_002. Above 999 the D3 format just
            // widens, giving Filter_1000.
            int count = 1;
            string uniqueName = string.Empty;

            do
            {
                uniqueName = string.Format("Filter_{0}", count.ToString("D3"));
                count++;
            }
            while (FilterList.FirstOrDefault(obj => obj.FilterName == uniqueName) != null);

            return uniqueName;
        }

        private long AutoGenerateID()
        {
            // Returns the highest existing FilterID plus one, or 1 for an empty list. For example,
            // IDs 0 and 5 give 6; gaps are never reused.
            long id = 0;
            if(FilterList.Count>0)
                id = FilterList.Max(obj => obj.FilterID);
            id++;

            return id;
        }

        /// <summary>
        /// Adds a new filter with a unique name and id
        /// to the filter list and selects it.
        /// </summary>
        /// <param name="param"></param>
        private void OnAddNewFilterExecute(object param)
        {
            string uniqueName = AutoGenerateUniqueName();
            long ID = AutoGenerateID();
            // The filter gets a new filter GUID as its registry node and uses its generated name
            // as the description too.
            FilterSettings filter = new FilterSettings(ElleviaRegistry.NewFilterGUID) { FilterName = uniqueName, Description = uniqueName, FilterID = ID };
            // The registry write happens first. Only on Ok are the callbacks wired and the filter
            // added and selected; on failure nothing changes and no message is shown.
            if (UpdateFilterInRegistry(filter) == ElleviaRegistryMacroResult.Ok)
            {
                filter.UpdateCallback = UpdateFilterInRegistry;
                filter.UpdateActionsCallback = UpdateFilterChannelsInRegistry;
                filter.DeleteActionsCallback = DeleteEntry;
                FilterList.Add(filter);
                SelectedFilter = filter;
            }
        }

        /// <summary>
        /// Delete the current (or given) filter from the filter list.
        /// </summary>
        /// <param name="param"></param>
        private void OnDeleteFilterExecute(object param)
        {

            FilterSettings delFilter = null;
            // The parameter may be this view model, meaning delete its selected filter, or a
            // FilterSettings to delete directly; any other value does nothing.
            if (param is CenterPLCFilterVM)
            {
                delFilter = (param as CenterPLCFilterVM).SelectedFilter;
            }
            else if (param is FilterSettings)
            {
                delFilter = param as FilterSettings;
            }


            if (delFilter != null)
            {
                // The list is only changed after the registry deletion reports Ok.
                if (DeleteEntry(delFilter.FilterRegNodeID) == ElleviaRegistryMacroResult.Ok)
                {
                    if (delFilter == SelectedFilter)
                    {
                        //select a neighbour item
                        int pos = FilterList.IndexOf(delFilter);
                        // The selection moves before the removal so the neighbour is found by its
                        // current index. In a list of A, B, C: deleting selected B at index 1
                        // selects A, deleting A at index 0 selects B, and deleting the only item
                        // clears the selection.
                        if (pos > 0)
                        {
                            //take previous as current item
                            SelectedFilter = FilterList.ElementAt(pos - 1);
                        }
                        else if (pos < FilterList.Count - 1)
                        {
                            //take next as current item
                            SelectedFilter = FilterList.ElementAt(pos + 1);
                        }
                        else
                        {
                            SelectedFilter = null;
                        }
                        //remove item from list
                        FilterList.Remove(delFilter);
                    }
                    else
                    {
                        FilterList.Remove(delFilter);
                    }

                }
                else
                {
                    System.Windows.MessageBox.Show("Error deleting filter in registry!");
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads the registry and initialize the list of FilterSettings
        /// </summary>
        public ElleviaRegistryMacroResult ReadRegistry()
        {
            // Starts as Error and becomes Ok only once the registry's filter ID list has been
            // read. The list is cleared before the registry is fetched, so a null registry or a
            // failed ID read leaves it empty.
            ElleviaRegistryMacroResult Result = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null && filterList!=null)
            {
                filterList.Clear();
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    List<Guid> regNodeFilterIDs = null;
                    if (registry.GetFilterList(out regNodeFilterIDs) == ElleviaRegistryMacroResult.Ok)
                    {
                        foreach (Guid filterID in regNodeFilterIDs)
                        {
                            string filterName;
                            string description;
                            long  id;
                            //create new vm and add to collection
                            if (registry.GetFilterSettings(filterID, out filterName, out description, out id) == ElleviaRegistryMacroResult.Ok)
                            {

                                // The registry node GUID becomes the filter's identity, so later
                                // writes and deletes address the same node.
                                FilterSettings tempFilter = new FilterSettings(filterID) { FilterName = filterName, Description=description, FilterID=id};


                                //read action settings
                                List<Guid> actionIDs = null;
                                // If the action list cannot be read, the filter is still added
                                // with no actions; unreadable single actions are skipped.
                                if (registry.GetFilterActionList(filterID, out actionIDs) == ElleviaRegistryMacroResult.Ok)
                                {
                                    foreach (Guid actionID in actionIDs)
                                    {
                                        long actionId;
                                        string actionName;
                                        if (registry.GetFilterActionSettings(actionID, out actionId, out actionName) == ElleviaRegistryMacroResult.Ok)
                                        {
                                            FilterActionSettings filterAction = new FilterActionSettings(actionID)
                                            {ActionID = actionId, ActionName = actionName };
                                            //add action to filter
                                            tempFilter.ActionList.Add(filterAction);
                                        }
                                    }
                                }

                                // Loaded filters get the same three callbacks as newly added ones,
                                // so their edits also write back.
                                tempFilter.UpdateActionsCallback = UpdateFilterChannelsInRegistry;
                                tempFilter.UpdateCallback = UpdateFilterInRegistry;
                                tempFilter.DeleteActionsCallback = DeleteEntry;
                                //add filter to collection
                                filterList.Add(tempFilter);
                                
                            }
                        }
                        
                        Result = ElleviaRegistryMacroResult.Ok;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// updates a filter entry in registry
        /// </summary>
        /// <returns></returns>
        private ElleviaRegistryMacroResult UpdateFilterInRegistry(FilterSettings filter)
        {
            // Returns Error when there is no manager, filter or setup registry. Otherwise it
            // returns the filter's own write result and marks the setup as changed only on Ok.
            if (gCoreManager != null && filter != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    ElleviaRegistryMacroResult Result = filter.WriteToRegistry(registry);
                    if (Result == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true, null);
                    }
                    return Result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

       
        /// <summary>
        /// Same guard and change marking as UpdateFilterInRegistry, but it writes the filter's
        /// action list instead of its settings.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateFilterChannelsInRegistry(FilterSettings filter)
        {
            if (gCoreManager != null && filter != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    ElleviaRegistryMacroResult Result = filter.WriteActionsToRegistry(registry);
                    if (Result == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true, null);
                    }
                    return Result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }





        /// <summary>
        /// Deletes any registry resource by GUID. It serves both filter deletion and the filters'
        /// DeleteActionsCallback.
        /// </summary>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    ElleviaRegistryMacroResult Result = registry.DeleteResource(entryID);
                    if (Result == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true, null);
                    }
                    return Result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }


       
        
    }
}
