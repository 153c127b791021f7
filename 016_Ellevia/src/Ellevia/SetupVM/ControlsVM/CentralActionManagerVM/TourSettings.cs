/*
 * Models a camera-style tour as a set of properties plus an ordered list of numbered positions,
 * each paired with its own registry node ID. TourSettings does not reach the registry itself. Its
 * owner supplies three delegates: UpdateCallback runs after each property set,
 * UpdatePositionsCallback after any add, move or delete of a position, and DeletePositionsCallback
 * removes a single position node. When a delegate is unset the corresponding action does nothing
 * or returns Error, and in the designer the property setters skip the update entirely.
 * WritePositionsToRegistry stores positions in list order, so the list order is the stored tour
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Collections.ObjectModel;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using GLibNET.WPF;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
  public class TourPositionSettings : NotifyPropertyChangedBaseUndoRedo
  {
    private int position = 0;
    private System.Guid tourPosRegNodeID = System.Guid.Empty;

    public TourPositionSettings()
    {
      try
      {
        SetNewUndoRedoList(new UndoRedoCommandList());
      }
      catch (System.Exception)
      {
      }
    }

    /// <summary>
    /// regNodeID identifies this position's registry node; it is passed by reference when writing,
    /// so the registry can set it.
    /// </summary>
    public TourPositionSettings(System.Guid regNodeID)
    {
      try
      {
        SetNewUndoRedoList(new UndoRedoCommandList());
        tourPosRegNodeID = regNodeID;
      }
      catch (System.Exception)
      {
      }
    }

    #region Public Properties

    public int Position
    {
      get { return (position); }
      set { SetPropertyUndoRedoRemovePreviousIfSame<int>(ref position, value, "Position"); }
    }

    public System.Guid TourPosRegNodeID
    {
      get { return (tourPosRegNodeID); }
    }

    /// <summary>
    /// The display name is the position number itself, not text.
    /// </summary>
    public int ListItemDisplayName
    {
      get { return (Position);  }
    }
    #endregion Public Properties

    /// <summary>
    /// order is a copy, so any change the registry makes to it is not seen by the caller. The
    /// result of SetTourPositionSettings is not checked: any non-null Registry yields Ok.
    /// </summary>
    internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry, System.Guid tourID, int order)
    {
      if (Registry != null)
      {
        Registry.SetTourPositionSettings(tourID, ref tourPosRegNodeID, ref order, position);
        return(ElleviaRegistryMacroResult.Ok);
      }
      return (ElleviaRegistryMacroResult.Error);
    }
 

  }

  public class TourSettings : NotifyPropertyChangedBaseUndoRedo
  {
    #region Private Properties
    private bool isActive = false;
    private string tourName;
    private string description;
    private long tourID = 0;
    private int dwellTime = 0;
    private System.Guid tourRegNodeID = System.Guid.Empty;
    /// <summary>
    /// The two delegate types are what the owner supplies to persist a tour, rewrite its positions,
    /// or delete one entry by node ID.
    /// </summary>
    internal delegate ElleviaRegistryMacroResult DeleteRegistryEntryDelegate(Guid entry);
    internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate(TourSettings tour);
    private UpdateRegistryDelegate updateCallback = null;
    private UpdateRegistryDelegate updatePositionsCallback = null;
    private DeleteRegistryEntryDelegate deletePositionsCallback = null;
    private TourPositionSettings selectedTourPositionItem = null;
    private ObservableCollection<TourPositionSettings> positionList = new ObservableCollection<TourPositionSettings>();

    #endregion Private Properties

    #region Public Properties
    /// <summary>
    /// Evaluated once per instance. When true, the property setters below skip UpdateTour, so
    /// designer-created instances never call into a registry.
    /// </summary>
    private bool _inDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());

    #region Constructors
    public TourSettings()
    {
      try
      {
        SetNewUndoRedoList(new UndoRedoCommandList());
      }
      catch (System.Exception)
      {
      }
    }

    public TourSettings(System.Guid regNodeID)
    {
      try
      {
        SetNewUndoRedoList(new UndoRedoCommandList());
        tourRegNodeID = regNodeID;
      }
      catch (System.Exception)
      {
      }
    }
    #endregion Constructors

    internal UpdateRegistryDelegate UpdateCallback
    {
      get 
      { 
        return(updateCallback);
      }
      set 
      { 
        updateCallback = value;
      }
    }

    internal UpdateRegistryDelegate UpdatePositionsCallback
    {
      get { return (updatePositionsCallback); }
      set { updatePositionsCallback = value; }
    }

    internal DeleteRegistryEntryDelegate DeletePositionsCallback
    {
      get { return (deletePositionsCallback); }
      set { deletePositionsCallback = value; }
    }

    public string ListItemDisplayName
    {
      get { return (TourName); }
    }

    /// <summary>
    /// Every setter in this group records the change for undo/redo and then calls UpdateTour.
    /// UpdateTour does nothing while UpdateCallback is unset, so values assigned before the owner
    /// wires the callback are not written.
    /// </summary>
    public bool IsActive
    {
      get { return (isActive); }
      set
      {
        SetPropertyUndoRedoRemovePreviousIfSame<bool>(ref isActive, value, "IsActive");
        if (!_inDesignMode)
        {
          UpdateTour();
        }
      }
    }

    public string TourName
    {
      get { return (tourName); }
      set
      {
        SetPropertyUndoRedoRemovePreviousIfSame<string>(ref tourName, value, "TourName");
        // ListItemDisplayName is derived from TourName, so it has to be announced separately.
        ExecuteNotifyChanged("ListItemDisplayName");
        if (!_inDesignMode)
        {
          UpdateTour();
        }
      }
    }

    public string Description
    {
      get { return (description); }
      set
      {
        SetPropertyUndoRedoRemovePreviousIfSame<string>(ref description, value, "Description");
        if (!_inDesignMode)
        {
          UpdateTour();
        }
      }
    }

    public long TourID
    {
      get { return (tourID); }
      set
      {
        SetPropertyUndoRedoRemovePreviousIfSame<long>(ref tourID, value, "TourID");
        if (!_inDesignMode)
        {
          UpdateTour();
        }
      }
    }

    public ObservableCollection<TourPositionSettings> PositionList
    {
      get { return (positionList); }
      set { positionList = value; }
    }

    public int DwellTime
    {
      get { return (dwellTime); }
      set
      {
        SetPropertyUndoRedoRemovePreviousIfSame<int>(ref dwellTime, value, "DwellTime");
        if (!_inDesignMode)
        {
          UpdateTour();
        }
      }
    }
    
    public System.Guid TourRegNodeID
    {
      get { return (tourRegNodeID); }
    }

    /// <summary>
    /// MoveUpEnabled and MoveDownEnabled depend on the selection, so both are re-announced to
    /// refresh the move commands' enabled state.
    /// </summary>
    public TourPositionSettings SelectedTourPosition
    {
      get { return (selectedTourPositionItem); }
      set
      {
        selectedTourPositionItem = value;
        ExecuteNotifyChanged("SelectedTourPosition");
        ExecuteNotifyChanged("MoveUpEnabled");
        ExecuteNotifyChanged("MoveDownEnabled");
      }
    }

    #endregion Public Properties

    private RelayCommand onAddNewTourPositionCommand = null;
    private RelayCommand onMoveSelectedPositionUpCommand = null;
    private RelayCommand onMoveSelectedPositionDownCommand = null;
    private RelayCommand deleteCommand = null;

    #region AddCommand
    /// <summary>
    /// Expects the NumericUpDown whose value becomes the new position number. The item is added to
    /// the list before calling UpdatePositions, because that rewrites the whole list, and it is
    /// taken out again if the write fails. On success the control is incremented, so entering 5
    /// adds position 5 and leaves 6 ready for the next add.
    /// </summary>
    private void OnAddNewTourPositionExecute(object param)
    {
      try
      {
        if (param != null)
        {
          Ellevia.Components.WPF.NumericUpDown numUpDown = (param as Ellevia.Components.WPF.NumericUpDown);

          TourPositionSettings newItem = new TourPositionSettings(ElleviaRegistry.NewResourceGUID) { Position =  System.Convert.ToInt32(numUpDown.Value) };
          positionList.Add(newItem);
          if (UpdatePositions() == ElleviaRegistryMacroResult.Ok)
          {
            SelectedTourPosition = newItem;
            numUpDown.Value++;
          }
          else
          {
            positionList.Remove(newItem);
          }
        }
      }
      catch (System.FormatException)
      {
      }
    }

    public RelayCommand OnAddNewTourPositionCommand
    {
      get
      {
        if (this.onAddNewTourPositionCommand == null)
        {
          this.onAddNewTourPositionCommand = new RelayCommand
              (
                  param => this.OnAddNewTourPositionExecute(param),
                  param => true
              );
        }
        return this.onAddNewTourPositionCommand;
      }
      set
      {
        this.onAddNewTourPositionCommand = value;
      }
    }
    #endregion AddCommand

    #region MoveUpCommand
    /// <summary>
    /// &amp;&amp; short-circuits, so First() is only reached when something is selected; returns
    /// false when the selection is already at the top.
    /// </summary>
    public bool MoveUpEnabled 
    { 
      get 
      { 
        return (SelectedTourPosition != null && SelectedTourPosition != PositionList.First()); 
      } 
    }

    /// <summary>
    /// Swaps the selection with its predecessor, for example from index 2 to 1. It then refreshes
    /// both enabled flags and rewrites all positions so the stored order follows. The result of
    /// UpdatePositions is not checked here.
    /// </summary>
    private void OnMoveSelectedPositionUpExecute(object param)
    {
      try
      {
        if (SelectedTourPosition != null)
        {
          int ndx = PositionList.IndexOf(SelectedTourPosition);
          if (ndx > 0)
          {
            PositionList.Move(ndx, ndx - 1);
            ExecuteNotifyChanged("MoveUpEnabled");
            ExecuteNotifyChanged("MoveDownEnabled");
            UpdatePositions();
          }
        }
      }
      catch (System.Exception)
      {
      }
    }

    public RelayCommand OnMoveSelectedPositionUpCommand
    {
      get
      {
        if (this.onMoveSelectedPositionUpCommand == null)
        {
          this.onMoveSelectedPositionUpCommand = new RelayCommand
              (
                  param => this.OnMoveSelectedPositionUpExecute(param),
                  param => this.MoveUpEnabled
              );
        }
        return this.onMoveSelectedPositionUpCommand;
      }
      set
      {
        this.onMoveSelectedPositionUpCommand = value;
      }
    }
    #endregion MoveUpCommand

    #region MoveDownCommand
    public bool MoveDownEnabled
    {
      get
      {
        return (SelectedTourPosition != null && SelectedTourPosition != PositionList.Last());
      }
    }

    /// <summary>
    /// Mirror of the move-up path. The index guard keeps the last item in place, and the positions
    /// are rewritten after the move.
    /// </summary>
    private void OnMoveSelectedPositionDownExecute(object param)
    {
      try
      {
        if (SelectedTourPosition != null)
        {
          int ndx = PositionList.IndexOf(SelectedTourPosition);
          if (ndx < PositionList.Count - 1)
          {
            PositionList.Move(ndx, ndx + 1);
            ExecuteNotifyChanged("MoveUpEnabled");
            ExecuteNotifyChanged("MoveDownEnabled");
            UpdatePositions();
          }
        }
      }
      catch (System.Exception)
      {
      }
    }

    public RelayCommand OnMoveSelectedPositionDownCommand
    {
      get
      {
        if (this.onMoveSelectedPositionDownCommand == null)
        {
          this.onMoveSelectedPositionDownCommand = new RelayCommand
              (
                  param => this.OnMoveSelectedPositionDownExecute(param),
                  param => this.MoveDownEnabled
              );
        }
        return this.onMoveSelectedPositionDownCommand;
      }
      set
      {
        this.onMoveSelectedPositionDownCommand = value;
      }
    }
    #endregion MoveDownCommand


    #region DeleteCommand
    /// <summary>
    /// After the single node is deleted, the selection moves to the previous item, else the next,
    /// else null, in the same way as timer deletion. UpdatePositions then rewrites the remaining
    /// entries so their stored order values are contiguous again. For example, deleting the middle
    /// of orders 0,1,2 leaves 0,1. Nothing changes in the list if the registry delete fails.
    /// </summary>
    private void OnDeletePositionExecute(object param)
    {
      TourPositionSettings delSource = null;

      if (param is TourSettings)
      {
        delSource = (param as TourSettings).SelectedTourPosition;
      }
      else if (param is TourPositionSettings)
      {
        delSource = param as TourPositionSettings;
      }

      if (delSource != null)
      {
        if (DeletePosition(delSource.TourPosRegNodeID) == ElleviaRegistryMacroResult.Ok)
        {
          if (delSource == SelectedTourPosition)
          {
            int delNdx = PositionList.IndexOf(delSource);
            if (delNdx > 0)
            {
              SelectedTourPosition = PositionList.ElementAt<TourPositionSettings>(delNdx - 1);
            }
            else if (delNdx < PositionList.Count - 1)
            {
              SelectedTourPosition = PositionList.ElementAt<TourPositionSettings>(delNdx + 1);
            }
            else
            {
              SelectedTourPosition = null;
            }
            PositionList.Remove(delSource);
          }
          else
          {
            PositionList.Remove(delSource);
          }
          UpdatePositions();
        }
      }
    }

    public RelayCommand DeleteCommand
    {
      get
      {
        if (this.deleteCommand == null)
        {
          this.deleteCommand = new RelayCommand
              (
                  param => this.OnDeletePositionExecute(param),
                  param => true
              );
        }
        return this.deleteCommand;
      }
      set
      {
        this.deleteCommand = value;
      }
    }
    #endregion DeleteCommand

    private void UpdateTour()
    {
      if (UpdateCallback != null)
      {
        UpdateCallback(this);
      }
    }

    /// <summary>
    /// Returns Error when no callback is wired, which makes OnAddNewTourPositionExecute take back
    /// the position it just added.
    /// </summary>
    private ElleviaRegistryMacroResult UpdatePositions()
    {
      if (UpdatePositionsCallback != null)
      {
        return (UpdatePositionsCallback(this));
      }
      return (ElleviaRegistryMacroResult.Error);
    }

    private ElleviaRegistryMacroResult DeletePosition(System.Guid posID)
    {
      if (DeletePositionsCallback != null)
      {
        return (DeletePositionsCallback(posID));
      }
      return (ElleviaRegistryMacroResult.Error);
    }


    /// <summary>
    /// tourRegNodeID is passed by reference, so the node identifier the registry writes back is
    /// kept for later writes and for parenting positions.
    /// </summary>
    internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry)
    {
      if (Registry != null)
      {
        return (Registry.SetTourSettings(ref tourRegNodeID, tourName, description, tourID, dwellTime, isActive) );
      }
      return (ElleviaRegistryMacroResult.Error);
    }

    /// <summary>
    /// Numbers the positions 0, 1, 2… in list order and writes each under this tour's node ID. The
    /// individual results are not collected, so any non-null Registry returns Ok.
    /// </summary>
    internal ElleviaRegistryMacroResult WritePositionsToRegistry(ElleviaRegistry Registry)
    {
      if (Registry != null)
      {
        int order = 0;
        foreach (TourPositionSettings tourPos in PositionList)
        {
          tourPos.WriteToRegistry(Registry, tourRegNodeID, order++);
        }
        return (ElleviaRegistryMacroResult.Ok);
      }
      return (ElleviaRegistryMacroResult.Error);
    }

  }

}
