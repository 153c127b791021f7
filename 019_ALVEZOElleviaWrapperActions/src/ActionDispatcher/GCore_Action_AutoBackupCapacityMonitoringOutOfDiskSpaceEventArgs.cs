/*
 * Wraps the capacity figures of a GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpace action
 * in an EventArgs object for event handlers. The constructor copies the eight action properties in
 * declaration order through the public setters, and the hidden parameterless constructor forces
 * each instance to start from an action. The fields match the file-deleted arguments minus the
 * file size and name, so code handling both can read the capacity values by the same property
 * names.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs : EventArgs
  {
    // private attributes 
    private ElleviaABCapacityWarning warning;
    private ElleviaResourceID destination;
    private Int64         totalCapacity;
    private Int64         freeCapacity;
    private Int64         allocatedByGbf;
    private Int32         percentFree;
    private Int32         percentAllocated;
    private Int32         percentAllocatedByGbf;

    // constructor using same type as original action
    public GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs(GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpace initAction)
    {
      // Passing a null action fails with NullReferenceException on this first read; no partly
      // filled object is produced.
      aWarning = initAction.aWarning;
      aDestination = initAction.aDestination;
      aTotalCapacity = initAction.aTotalCapacity;
      aFreeCapacity = initAction.aFreeCapacity;
      aAllocatedByGbf = initAction.aAllocatedByGbf;
      aPercentFree = initAction.aPercentFree;
      aPercentAllocated = initAction.aPercentAllocated;
      aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
    }

    // disable default constructor
    private GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs()
    {
    }

    // properties for each attribute 
    public ElleviaABCapacityWarning aWarning
    {
      get
      {
        return warning;
      }
      set
      {
        warning = value;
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
    public Int64 aTotalCapacity
    {
      get
      {
        return totalCapacity;
      }
      set
      {
        totalCapacity = value;
      }
    }
    public Int64 aFreeCapacity
    {
      get
      {
        return freeCapacity;
      }
      set
      {
        freeCapacity = value;
      }
    }
    public Int64 aAllocatedByGbf
    {
      get
      {
        return allocatedByGbf;
      }
      set
      {
        allocatedByGbf = value;
      }
    }
    /// <summary>
    /// No setter validates, so aPercentFree, aPercentAllocated and aPercentAllocatedByGbf are
    /// neither kept in 0..100 nor made to add up to anything; they are stored as given.
    /// </summary>
    public Int32 aPercentFree
    {
      get
      {
        return percentFree;
      }
      set
      {
        percentFree = value;
      }
    }
    public Int32 aPercentAllocated
    {
      get
      {
        return percentAllocated;
      }
      set
      {
        percentAllocated = value;
      }
    }
    public Int32 aPercentAllocatedByGbf
    {
      get
      {
        return percentAllocatedByGbf;
      }
      set
      {
        percentAllocatedByGbf = value;
      }
    }
  }
}
