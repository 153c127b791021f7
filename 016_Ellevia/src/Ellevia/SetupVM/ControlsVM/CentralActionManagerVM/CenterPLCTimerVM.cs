/*
 * Keeps an editable list of PLC timers that mirrors the timer entries in the setup registry of the
 * manager passed to SetManagerObject. That call must come first: it stores the manager, subscribes
 * to its connection, config-control and system-settings events, and builds the Resources object
 * the action entries are resolved against. The list is filled only when one of those events
 * triggers ReadRegistry, which rebuilds it and selects the first timer. The add and delete
 * commands change the registry first and touch the list only when that succeeds. Each timer
 * receives delegates back into this view model so it can write its own edits and action changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Drawing.Imaging;
using System.ComponentModel;
using Ellevia.Components.WPF;
using GLibNET.WPF;
using Ellevia.GSharedUtilitiesNET;
using ALVEZO.Ellevia.Wrapper.DBI;
using ElleviaActionsDlgsWPF.Data;
using System.Windows.Forms;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
  public class CenterPLCTimerVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
  {
    private IGCoreObjectsManager gCoreManager = null;
    private ObservableCollection<TimerSettings> timerList = new ObservableCollection<TimerSettings>();
    private RelayCommand onAddNewTimerCommand = null;
    private RelayCommand onDeleteTimerCommand = null;
    private TimerSettings selectedTimerItem = null;
    private GSetConfigurationObject gcoreResources = null;
    private ActionCollection actionList = null;



    /// <summary>
    /// Creates the undo/redo list and the empty action collection; ActionList is filled later by
    /// SetManagerObject once Resources exists.
    /// </summary>
    public CenterPLCTimerVM()
    {
      try
      {
        UndoRedoCommandList = new UndoRedoCommandList();
        SetNewUndoRedoList(UndoRedoCommandList);
        actionList = new ActionCollection();
      }
      catch (System.Exception)
      {
      }
    }

    public UndoRedoCommandList UndoRedoCommandList { get; set; }

    /// <summary>
    /// Resources must be assigned before ActionList.Initialize, because the collection is
    /// initialised from it. ActionList has no setter, so its change notification is raised here by
    /// hand. The timer list stays empty until one of the subscribed events fires.
    /// </summary>
    public void SetManagerObject(IGCoreObjectsManager manager)
    {
      gCoreManager = manager;
      gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
      gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
      gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;
      Resources = new GSetConfigurationObject(manager);
      ActionList.Initialize(Resources);
      ExecuteNotifyChanged("ActionList");
    }

    /// <summary>
    /// Both selected-connection cases reload the timers from the registry and select the first, or
    /// null when none load. Resources is announced even though the object is unchanged, so bindings
    /// read it again. Plain connection-status changes are ignored.
    /// </summary>
    public void OnConnectionChangeEvent(object sender, System.EventArgs e)
    {
      ConnectionChangeEventArgs args = (e as ConnectionChangeEventArgs);
      switch (args.NotificationType)
      {
        case ConnectionChangeType.cctSelectedConnectionStatusChanged:
          if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
          {
            SelectedTimer = timerList.FirstOrDefault();
          }
          ExecuteNotifyChanged("Resources");
          break;
        case ConnectionChangeType.cctSelectedConnectionChanged:
          if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
          {
            SelectedTimer = timerList.FirstOrDefault();
          }
          ExecuteNotifyChanged("Resources");
          break;
        case ConnectionChangeType.cctConnectionStatusChanged:
          break;
      }
    }

    /// <summary>
    /// Reloads the timers and reselects the first one after system settings change. Unlike the
    /// other handlers, it does not re-announce Resources.
    /// </summary>
    public void OnSystemSettingsChangeEvent(object sender, System.EventArgs e)
    {
      if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
      {
        SelectedTimer = timerList.FirstOrDefault();
      }
    }

    /// <summary>
    /// Only a timer-configuration control change triggers a reload; every other control type falls
    /// through the switch and does nothing.
    /// </summary>
    public void OnConfigControlChangeEvent(object sender, System.EventArgs e)
    {
      ConfigControlChangeEventArgs args = (e as ConfigControlChangeEventArgs);
      switch (args.ControlType)
      {
        case ConfigControlType.cctTimerConfigForm:
          if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
          {
            SelectedTimer = timerList.FirstOrDefault();
          }
          ExecuteNotifyChanged("Resources");
          break;
      }
    }

    #region Private Functions
    /// <summary>
    /// Counts up from 1 until a "Timer_" name is not taken. For example, with Timer_001 and
    /// Timer_002 present it tries 001, then 002, and returns Timer_003. D3 pads to three digits, so
    /// the 1000th attempt yields Timer_1000.
    /// </summary>
    private string AutoGenerateUniqueName()
    {
      int ndx = 1;
      string alias = string.Empty;
      do
      {
        alias = string.Format("Timer_{0}", ndx.ToString("D3")); ndx++;
      } while (TimerList.FirstOrDefault(obj => obj.TimerName == alias) != null);
      return (alias);
    }

    /// <summary>
    /// Returns the highest existing TimerID plus one, or 1 for an empty list. For example, IDs 2
    /// and 7 give 8. Gaps left by deleted timers are not reused.
    /// </summary>
    private long AutoGenerateID()
    {
      long tid = 0;
      if (TimerList.Count > 0)
      {
        tid = TimerList.Max(obj => obj.TimerID);
      }
      tid++;
      return (tid);
    }

    #endregion


    #region AddCommand
    /// <summary>
    /// The new timer's name doubles as its description. It is written to the registry before
    /// anything else. The callbacks are attached, and the timer listed and selected, only when that
    /// first write returns Ok; a failed write leaves the list unchanged and reports nothing.
    /// </summary>
    private void OnAddNewTimerExecute(object param)
    {
      string newName = AutoGenerateUniqueName();
      long newID = AutoGenerateID();
      TimerSettings newTimer = new TimerSettings(ElleviaRegistry.NewResourceGUID) { TimerName = newName, Description = newName, TimerID = newID };
      if (UpdateTimerInRegistry(newTimer) == ElleviaRegistryMacroResult.Ok)
      {
        newTimer.UpdateCallback = new TimerSettings.UpdateRegistryDelegate(UpdateTimerInRegistry);
        newTimer.UpdateActionsCallback = new TimerSettings.UpdateActionsRegistryDelegate(UpdateTimerActionsInRegistry);
        newTimer.DeleteActionCallback = new TimerSettings.DeleteRegistryEntryDelegate(DeleteEntry);
        TimerList.Add(newTimer);
        SelectedTimer = newTimer;
      }
    }

    public RelayCommand OnAddNewTimerCommand
    {
      get
      {
        if (this.onAddNewTimerCommand == null)
        {
          this.onAddNewTimerCommand = new RelayCommand
              (
                  param => this.OnAddNewTimerExecute(param),
                  param => true
              );
        }
        return this.onAddNewTimerCommand;
      }
      set
      {
        this.onAddNewTimerCommand = value;
      }
    }
    #endregion AddCommand

    #region DeleteCommand
    /// <summary>
    /// The parameter may be this view model, in which case its selected timer is used, or a
    /// TimerSettings. Any other value does nothing.
    /// </summary>
    private void OnDeleteTimerExecute(object param)
    {
      TimerSettings delTimer = null;
      if (param is CenterPLCTimerVM)
      {
        delTimer = (param as CenterPLCTimerVM).SelectedTimer;
      }
      else if (param is TimerSettings)
      {
        delTimer = param as TimerSettings;
      }

      if (delTimer != null)
      {
        // The registry entry is removed first, so the list never drops a timer that is still
        // stored.
        if (DeleteEntry(delTimer.TimerRegNodeID) == ElleviaRegistryMacroResult.Ok)
        {
          // Selection moves before removal, while the index is still valid. It goes to the
          // previous item, else the next, else null. For example, in [A,B,C], deleting selected B
          // selects A; deleting selected A selects B; deleting the only item clears the selection.
          if (delTimer == SelectedTimer)
          {
            int delNdx = TimerList.IndexOf(delTimer);
            if (delNdx > 0)
            {
              SelectedTimer = TimerList.ElementAt<TimerSettings>(delNdx - 1);
            }
            else if (delNdx < TimerList.Count - 1)
            {
              SelectedTimer = TimerList.ElementAt<TimerSettings>(delNdx + 1);
            }
            else
            {
              SelectedTimer = null;
            }
            TimerList.Remove(delTimer);
          }
          else
          {
            TimerList.Remove(delTimer);
          }
        }
        else
        {
          System.Windows.Forms.MessageBox.Show("Error deleting timer in registry!");
        }
      }
    }

    /// <summary>
    /// Created lazily on first read. CanExecute always returns true, so invalid parameters are
    /// filtered inside OnDeleteTimerExecute.
    /// </summary>
    public RelayCommand DeleteCommand
    {
      get
      {
        if (this.onDeleteTimerCommand == null)
        {
          this.onDeleteTimerCommand = new RelayCommand
              (
                  param => this.OnDeleteTimerExecute(param),
                  param => true
              );
        }
        return this.onDeleteTimerCommand;
      }
      set
      {
        this.onDeleteTimerCommand = value;
      }
    }
    #endregion DeleteCommand

    public ObservableCollection<TimerSettings> TimerList
    {
      get
      {
        return (timerList);
      }
    }

    /// <summary>
    /// Raises the change notification on every assignment, even when the same timer is assigned
    /// again.
    /// </summary>
    public TimerSettings SelectedTimer
    {
      get
      {
        return (selectedTimerItem);
      }
      set
      {
        selectedTimerItem = value;
        ExecuteNotifyChanged("SelectedTimer");
      }
    }

    public GSetConfigurationObject Resources
    {
      get
      {
        return (gcoreResources);
      }
      set
      {
        gcoreResources = value;
        ExecuteNotifyChanged("Resources");
      }
    }

    public ActionCollection ActionList
    {
      get
      {
        return (actionList);
      }
    }

    /// <summary>
    /// Returns Ok only when a manager and registry exist and the timer list could be read. The list
    /// is cleared before the registry is fetched, so a missing registry leaves it empty and returns
    /// Error. A timer whose settings cannot be read is skipped without changing the Ok result.
    /// </summary>
    public ElleviaRegistryMacroResult ReadRegistry()
    {
      ElleviaRegistryMacroResult resValue = ElleviaRegistryMacroResult.Error;
      if ((gCoreManager != null) && (timerList != null))
      {
        timerList.Clear();
        ElleviaRegistry Registry = gCoreManager.GetSetupRegistry();
        if (Registry != null)
        {
          List<System.Guid> regNodes = null;
          if (Registry.GetTimerList(out regNodes) == ElleviaRegistryMacroResult.Ok)
          {
            foreach (Guid regID in regNodes)
            {
              string strTmp;
              string strAlias;
              long lngID;
              int lngType;
              int lngMainTick;
              int lngEmbeddedTick;
              bool isActive;
              bool isMainTickOnStart;
              if (Registry.GetTimerSettings(regID, out strTmp, out strAlias, out lngID, out lngType, out lngMainTick, out lngEmbeddedTick, out isActive, out isMainTickOnStart) == ElleviaRegistryMacroResult.Ok)
              {
                TimerSettings newTimer = new TimerSettings(regID);
                newTimer.TimerName = strTmp;
                newTimer.Description = strAlias;
                newTimer.TimerID = lngID;
                newTimer.TimerType = lngType;
                newTimer.MainTick = lngMainTick;
                newTimer.EmbeddedTick = lngEmbeddedTick;
                newTimer.IsActive = isActive;
                newTimer.MainTickOnStart = isMainTickOnStart;
                List<System.Guid> subList = null;
                // Main-tick entries are inserted with true and embedded-tick entries with false.
                // This matches the isMainAction flag that UpdateTimerActionsInRegistry passes back
                // to the timer. Each entry keeps its registry node ID so it can later be deleted
                // through DeleteEntry.
                if (Registry.GetTimerMainTickList(regID, out subList) == ElleviaRegistryMacroResult.Ok)
                {
                  foreach (Guid subID in subList)
                  {
                    int ltrID;
                    string triggerID;
                    if (Registry.GetTimerMainTickSettings(subID, out triggerID, out ltrID) == ElleviaRegistryMacroResult.Ok)
                    {
                      ActionInfoEx newTrigger = new ActionInfoEx(triggerID, Resources);
                      if (newTrigger != null)
                      {
                        newTrigger.ActionRegNodeID = subID;
                        newTimer.InsertCollectionItem(newTrigger, true);
                      }
                    }
                  }
                }

                if (Registry.GetTimerEmbeddedTickList(regID, out subList) == ElleviaRegistryMacroResult.Ok)
                {
                  foreach (Guid subID in subList)
                  {
                    string evalID;
                    int lngEID;
                    if (Registry.GetTimerEmbeddedTickSettings(subID, out evalID, out lngEID) == ElleviaRegistryMacroResult.Ok)
                    {
                      ActionInfoEx newAction = new ActionInfoEx(evalID, Resources);
                      if (newAction != null)
                      {
                        newAction.ActionRegNodeID = subID;
                        newTimer.InsertCollectionItem(newAction, false);
                      }
                    }
                  }
                }
                // Loaded timers get the same callbacks that new timers get in
                // OnAddNewTimerExecute, so edits made after loading are written back.
                newTimer.UpdateCallback = new TimerSettings.UpdateRegistryDelegate(UpdateTimerInRegistry);
                newTimer.UpdateActionsCallback = new TimerSettings.UpdateActionsRegistryDelegate(UpdateTimerActionsInRegistry);
                newTimer.DeleteActionCallback = new TimerSettings.DeleteRegistryEntryDelegate(DeleteEntry);
                timerList.Add(newTimer);
              }
            }
            resValue = ElleviaRegistryMacroResult.Ok;
          }
        }
      }
      return (resValue);
    }

    /// <summary>
    /// Writes the timer's settings through TimerSettings.WriteToRegistry. The setup is marked as
    /// changed only when the write returns Ok. Returns Error when there is no manager, no timer or
    /// no registry.
    /// </summary>
    private ElleviaRegistryMacroResult UpdateTimerInRegistry(TimerSettings timer)
    {
      if ((gCoreManager != null) && (timer != null))
      {
        ElleviaRegistry Registry = gCoreManager.GetSetupRegistry();
        if (Registry != null)
        {
          ElleviaRegistryMacroResult resValue = timer.WriteToRegistry(Registry);
          if (resValue == ElleviaRegistryMacroResult.Ok)
          {
            gCoreManager.SetSetupChanged(true);
          }
          return (resValue);
        }
      }
      return (ElleviaRegistryMacroResult.Error);
    }

    /// <summary>
    /// Works like UpdateTimerInRegistry but writes only the main-tick or embedded-tick action list,
    /// chosen by isMainAction.
    /// </summary>
    private ElleviaRegistryMacroResult UpdateTimerActionsInRegistry(TimerSettings timer, bool isMainAction)
    {
      if ((gCoreManager != null) && (timer != null))
      {
        ElleviaRegistry Registry = gCoreManager.GetSetupRegistry();
        if (Registry != null)
        {
          ElleviaRegistryMacroResult resValue = timer.WriteActionToRegistry(Registry, isMainAction);
          if (resValue == ElleviaRegistryMacroResult.Ok)
          {
            gCoreManager.SetSetupChanged(true);
          }
          return (resValue);
        }
      }
      return (ElleviaRegistryMacroResult.Error);
    }

    /// <summary>
    /// Used both for deleting whole timers and, through DeleteActionCallback, for deleting
    /// individual timer actions. The setup is marked as changed only on success.
    /// </summary>
    private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
    {
      if ((gCoreManager != null))
      {
        ElleviaRegistry Registry = gCoreManager.GetSetupRegistry();
        if (Registry != null)
        {
          ElleviaRegistryMacroResult resValue = Registry.DeleteResource(entryID);
          if (resValue == ElleviaRegistryMacroResult.Ok)
          {
            gCoreManager.SetSetupChanged(true);
          }
          return (resValue);
        }
      }
      return (ElleviaRegistryMacroResult.Error);
    }
  }
}
