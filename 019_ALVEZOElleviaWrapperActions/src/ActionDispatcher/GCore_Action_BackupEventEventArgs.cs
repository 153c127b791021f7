/*
 * Wraps a GCore_Action_BackupEvent action as EventArgs, holding an event ID, its type ID, a
 * destination, optional start and stop hint IDs and a subfolder. The constructor copies the six
 * values, and the private constructor requires an action for each instance.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_BackupEventEventArgs : EventArgs
  {
    // private attributes 
    private Int64        eventID;
    private ElleviaEventTypeID typeID;
    private ElleviaResourceID destination;
    private Nullable<Int64> startHintID;
    private Nullable<Int64> stopHintID;
    private string       subfolder;

    // constructor using same type as original action
    public GCore_Action_BackupEventEventArgs(GCore_Action_BackupEvent initAction)
    {
      // A null initAction throws NullReferenceException here.
      aEventID = initAction.aEventID;
      aTypeID = initAction.aTypeID;
      aDestination = initAction.aDestination;
      aStartHintID = initAction.aStartHintID;
      aStopHintID = initAction.aStopHintID;
      aSubfolder = initAction.aSubfolder;
    }

    // disable default constructor
    private GCore_Action_BackupEventEventArgs()
    {
    }

    // properties for each attribute 
    public Int64 aEventID
    {
      get
      {
        return eventID;
      }
      set
      {
        eventID = value;
      }
    }
    public ElleviaEventTypeID aTypeID
    {
      get
      {
        return typeID;
      }
      set
      {
        typeID = value;
      }
    }
    public ElleviaResourceID aDestination
    {
      get
      {
        return destination;
      }
      set
      {
        destination = value;
      }
    }
    /// <summary>
    /// Both hint IDs are Nullable&lt;Int64&gt;, so either may be absent; check HasValue first,
    /// because reading .Value on a null throws InvalidOperationException.
    /// </summary>
    public Nullable<Int64> aStartHintID
    {
      get
      {
        return startHintID;
      }
      set
      {
        startHintID = value;
      }
    }
    public Nullable<Int64> aStopHintID
    {
      get
      {
        return stopHintID;
      }
      set
      {
        stopHintID = value;
      }
    }
    /// <summary>
    /// aSubfolder is stored as given, null or empty included.
    /// </summary>
    public string aSubfolder
    {
      get
      {
        return subfolder;
      }
      set
      {
        subfolder = value;
      }
    }
  }
}
