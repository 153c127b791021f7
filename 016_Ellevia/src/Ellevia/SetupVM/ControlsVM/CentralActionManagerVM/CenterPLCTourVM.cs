/*
 * Backs the tour setup page: it loads tours and their positions from the setup registry into an
 * observable list and writes edits back. Each TourSettings that is loaded or added gets three
 * callbacks into this view model: one updates the tour, one updates its positions and one deletes
 * an entry. Each write marks the setup as changed when it succeeds. Add and delete commands touch
 * the registry first and change the list only when that succeeds, while manager events trigger
 * ReadRegistry, and a successful reload selects the first tour. SetManagerObject must run before
 * any registry access, since every registry method returns Error while the manager is null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.Utils;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.GPSInterface;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Models.CentralActionManagerModels;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
	public class CenterPLCTourVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
	{
        private IGCoreObjectsManager gCoreManager;
        /// <summary>
        /// The same collection instance is cleared and refilled on every reload, so bindings to
        /// TourList stay attached.
        /// </summary>
        private ObservableCollection<TourSettings> tourList = new ObservableCollection<TourSettings>();

        public CenterPLCTourVM()
            : base()
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                // Sample tours are created only inside the designer; at run time the list starts
                // empty, and ReadRegistry also refuses to run in design mode.
                if(DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
                {
                    TourList.Add(new TourSettings()
                    {
                        TourName = "Tour_001",
                        Description = "First Tour",
                        TourID = 0,
                        DwellTime = 5,
                        IsActive = true,
                         PositionList =
                         {
                          new TourPositionSettings()
                            {
                                Position = 0
                         },
                                new TourPositionSettings()
                                {
                                    Position = 1
                         },
                                new TourPositionSettings()
                                {
                                    Position = 2
                         }
                            
                         }

                    });
                    TourList.Add(new TourSettings()
                    {
                        TourName = "Tour_002",
                        Description = "Second Tour",
                        TourID = 1,
                        DwellTime = 15,
                        IsActive = false,
                           PositionList =
                         {
                          new TourPositionSettings()
                            {
                                Position = 5
                         },
                                new TourPositionSettings()
                                {
                                    Position = 4
                         },
                                new TourPositionSettings()
                                {
                                    Position = 8
                         }

                         }
                    });
                    SelectedTour = TourList.FirstOrDefault();
                }
            }
            catch (Exception) { /* DO NOTHING */ }
        }


        #region IGcoreObjectsHandler Members

        /// <summary>
        /// There is no null check, so a null manager throws on the first subscription. Calling this
        /// again adds the handlers again, so each event then reloads once per call.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += new EventHandler(OnConnectionChangeEvent);
            gCoreManager.ConfigControlChangeEvent += new EventHandler(OnConfigControlChangeEvent);
            gCoreManager.SystemSettingsChangedEvent += new EventHandler(OnSystemSettingsChangeEvent);
        }

        #endregion

        #region ConnectionManagerHandler Members

        public void OnConnectionChangeEvent(Object sender, EventArgs e)
        {
            // Only selection and selected-status changes reload, and other notification types leave the list
            // as it is. The args must be ConnectionChangeEventArgs, because any other type makes
            // the as-cast null and the access throws.
            ConnectionChangeType ct = (e as ConnectionChangeEventArgs).NotificationType;
            switch (ct)
            {
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    // On a non-Ok result the selection is not changed, although ReadRegistry may
                    // already have cleared the list by then.
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                        SelectedTour = tourList.FirstOrDefault();
                    break;
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                        SelectedTour = tourList.FirstOrDefault();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region SystemSettingsChangedHandler Members
        public void OnSystemSettingsChangeEvent(Object sender, EventArgs e)
        {
            // Any system settings change reloads, whatever the arguments are.
            if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
            {
                SelectedTour = tourList.FirstOrDefault();
            }           
        }

        #endregion

        #region ConfigurationControlChangeHandler Members

        public void OnConfigControlChangeEvent(Object sender, EventArgs e)
        {
            // Only the tour page's ID reloads. The args must be
            // ConfigControlChangeEventArgs.
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctTourConfigForm)
            {
                if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                    SelectedTour = tourList.FirstOrDefault();
            }
        }

        #endregion

        /// <summary>
        /// Tries Tour_001, Tour_002 and so on, and returns the first name that no tour uses; with
        /// Tour_001 and Tour_003 present it returns Tour_002. D3 pads only to three digits, so the
        /// thousandth candidate is Tour_1000, and the match is an exact, case-sensitive comparison.
        /// </summary>
        private string AutoGenerateUniqueName()
        {
            int index = 1;
            string uniqueName = string.Empty;
            do
            {
                uniqueName = string.Format("Tour_{0}", index.ToString("D3"));
                index++;
            }
            while (TourList.FirstOrDefault(obj => obj.TourName == uniqueName) != null);
            return uniqueName;
        }

        /// <summary>
        /// Returns the highest existing TourID plus one, so IDs 1 and 4 give 5 and an empty list
        /// gives 1; gaps are never reused. In the default unchecked context a maximum of
        /// long.MaxValue would wrap to long.MinValue.
        /// </summary>
        private long AutoGenerateID()
        {
            long id = 0;
            if (TourList.Count > 0)
                id = TourList.Max(obj => obj.TourID);
            id++;
            return id;
        }

        /// <summary>
        /// Writes the new tour once before anything else; only on Ok are the callbacks attached and
        /// the tour added and selected, so a failed write drops the tour and leaves the list
        /// unchanged.
        /// </summary>
        private void OnAddNewTourExecute(object param)
        {
            string name = AutoGenerateUniqueName();
            long id = AutoGenerateID();
            // The registry node ID comes from NewResourceGUID, the dwell time starts at 5, and the
            // description copies the generated name.
            TourSettings tour = new TourSettings(ElleviaRegistry.NewResourceGUID)
            {
                TourName = name,
                Description = name,
                TourID = id,
                DwellTime = 5,
                IsActive = true
            };
             
            if(UpdateTourInRegistry(tour)==ElleviaRegistryMacroResult.Ok)
            {
                // The callbacks are set only after the first write, so the initializer's
                // assignments above cannot reach them.
                tour.UpdateCallback = UpdateTourInRegistry;
                tour.UpdatePositionsCallback = UpdateTourPositionsInRegistry;
                tour.DeletePositionsCallback = DeleteEntry;
                TourList.Add(tour);
                SelectedTour = tour;
            }
        }

        private RelayCommand onAddNewTourCommand;
        public RelayCommand OnAddNewTourCommand
        {
            get
            {
                if (onAddNewTourCommand == null)
                {
                    onAddNewTourCommand = new RelayCommand(
                        param => OnAddNewTourExecute(param),
                        param => true
                    );
                }
                return onAddNewTourCommand;
            }
            set
            {
                onAddNewTourCommand = value;
            }
        }

        private void OnDeleteTourExecute(object param)
        {
            TourSettings t = null;
            // Any parameter other than this view model or a tour, including null, leaves t null,
            // and nothing happens.
            if (param is CenterPLCTourVM)//keyboard shortcut
            {
                t = (param as CenterPLCTourVM).SelectedTour;
            }
            else if (param is TourSettings)//by direct button on item
            {
                t= param as TourSettings;
            }

            if (t != null)
            {
                // The registry entry is deleted first, by TourRegNodeID; on failure a message box
                // appears and the list stays as it is.
                if (DeleteEntry(t.TourRegNodeID)==ElleviaRegistryMacroResult.Ok)
                {
                    //If deleted tour is selected we have to select next or previous item
                    if (t == SelectedTour)
                    {
                        // The neighbour is picked while t is still in the list: for [A, B, C],
                        // deleting B selects A, deleting A selects B, and deleting the only tour
                        // selects null.
                        int index = TourList.IndexOf(t);
                        if (index > 0)
                        {
                            SelectedTour = TourList.ElementAt(index - 1);
                        }
                        else if (index < TourList.Count - 1)
                        {
                            SelectedTour = TourList.ElementAt(index + 1);
                        }
                        else
                        {
                            SelectedTour = null;
                        }
                        TourList.Remove(t);
                    }
                    else
                    {
                        TourList.Remove(t);
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Error deleting tour in registry!");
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
                        param => OnDeleteTourExecute(param),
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

        public ObservableCollection<TourSettings> TourList
        {
            get
            {
                return tourList;
            }
        }

        private TourSettings selectedTourItem;
        public TourSettings SelectedTour
        {
            get
            {
                return selectedTourItem;
            }
            // Notifies on every assignment, even when the value is unchanged.
            set
            {
                selectedTourItem = value;
                ExecuteNotifyChanged("SelectedTour");
            }
        }

        /// <summary>
        /// Returns Error without touching the list when there is no manager, no list, or the
        /// designer is running. Otherwise the list is cleared before the registry is fetched, so a
        /// missing registry or a failed GetTourList leaves the list empty and returns Error. Once
        /// GetTourList succeeds, the result is Ok, even if some tours fail GetTourSettings and are
        /// skipped. A position that fails to read is skipped, while its tour is still added.
        /// </summary>
        public ElleviaRegistryMacroResult ReadRegistry()
        {
            ElleviaRegistryMacroResult digStatus = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null && tourList != null && !DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
            {
                tourList.Clear();
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    List<Guid> resList = null;
                    if (registry.GetTourList(out resList) == ElleviaRegistryMacroResult.Ok)
                    {
                        foreach (Guid resID in resList)
                        {
                            //Read tours
                            string tourName = null;
                            string description = null;
                            long tourID = 0;
                            int dwellTime = 0;
                            bool isActive=false;
                            if (registry.GetTourSettings(resID, out tourName, out description, out tourID, out dwellTime, out isActive) == ElleviaRegistryMacroResult.Ok)
                            {
                                TourSettings tour = new TourSettings(resID)
                                {
                                    TourName = tourName,
                                    Description = description,
                                    TourID = tourID,
                                    DwellTime = dwellTime,
                                    IsActive = isActive
                                };

                                List<Guid> positionResList = null;
                                if (registry.GetTourPositionList(resID, out positionResList) == ElleviaRegistryMacroResult.Ok)
                                {
	                                foreach (Guid positionResID in positionResList)
	                                {
                                        //Read tour positions
                                        int index;
                                        int position;
		                                // The index read here is discarded; positions keep the
		                                // order in which GetTourPositionList returns them.
		                                if (registry.GetTourPositionSettings(positionResID, out index, out position) == ElleviaRegistryMacroResult.Ok)
		                                {
                                            TourPositionSettings tourPosition = new TourPositionSettings(positionResID){
                                                Position = position                                           
                                            };
                                            tour.PositionList.Add(tourPosition);
		                                }
	                                }
                                } 
                                // The callbacks are attached after the initializer has set the
                                // fields, so the values set while loading cannot reach them.
                                tour.UpdatePositionsCallback = UpdateTourPositionsInRegistry;
                                tour.UpdateCallback = UpdateTourInRegistry;
                                tour.DeletePositionsCallback = DeleteEntry;
                                tourList.Add(tour);
                            }
                        }
                        digStatus = ElleviaRegistryMacroResult.Ok;
                    }
                }
            }
            return digStatus;
        }

        /// <summary>
        /// Returns Error when the manager, the tour or the registry is missing; otherwise it
        /// returns the tour's own WriteToRegistry result, and only an Ok result marks the setup as
        /// changed through SetSetupChanged.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateTourInRegistry(TourSettings tour)
        {
            if (gCoreManager != null)
            {
                if (tour !=null)
                {
                    ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                    if (registry != null)
                    {
                        ElleviaRegistryMacroResult updateStatus = tour.WriteToRegistry(registry);
                        if (updateStatus == ElleviaRegistryMacroResult.Ok)
                        {
                            gCoreManager.SetSetupChanged(true, null);
                        }
                        return updateStatus;
                    }
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Follows the same pattern as UpdateTourInRegistry, but writes only the tour's positions,
        /// through WritePositionsToRegistry.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateTourPositionsInRegistry(TourSettings tour)
        {
            if (gCoreManager != null)
            {
                if (tour != null)
                {
                    ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                    if (registry != null)
                    {
                        ElleviaRegistryMacroResult updateStatus = tour.WritePositionsToRegistry(registry);
                        if (updateStatus == ElleviaRegistryMacroResult.Ok)
                        {
                            gCoreManager.SetSetupChanged(true, null);
                        }
                        return updateStatus;
                    }
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Deletes any registry resource by ID; tours are removed this way, and positions are
        /// removed the same way through DeletePositionsCallback. Only an Ok result marks the setup
        /// as changed.
        /// </summary>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    var deleteStatus = registry.DeleteResource(entryID);
                    if (deleteStatus == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true, null);
                    }
                    return deleteStatus;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

    }
}
