/*
 * Turns one capacity snapshot of a destination into an action object. The constructor stores the
 * totals. OutOfDiskSpace, CapacityWarning or FilesDeleted then chooses the kind of report, sets
 * the warning mask and computes the percentages; a later call overrides an earlier one.
 * CreateAction builds the action that matches the chosen reason.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Imex;

namespace ImexNET.DirectoryWatcher
{
    class ImexCapacityMonitor
    {
      public enum CallReason
      {
        crNull = 0,
        crOutOfDiskSpace = 1,
        crCapacityWarning = 2,
        crFileAutoDeleted = 3,
        crDummy = Int32.MaxValue
      }

      private ABCapacityWarning _CapacityWarningMask;
      /// <summary>
      /// Starts as crNull, so a monitor on which no report method was called yields no action.
      /// </summary>
      private CallReason _CallReason = CallReason.crNull;

      private readonly TPlcResourceID _DestinationID;
      private readonly string _DestinationPath;
      private readonly UInt64 _TotalCapacity;
      private readonly UInt64 _FreeCapacity;
      private readonly UInt64 _AllocatedByImages;

      private int _PercentFree;
      private int _PercentAllocated;
      private int _PercentAllocatedByImages;

      private UInt64 _FileSize;
      private int _FileCount;

      public ImexCapacityMonitor(string destPath, UInt64 totalCapacity, UInt64 freeCapacity, UInt64 allocatedByImages)
      {
        // The resource ID pairs an empty GUID with the destination path.
        _DestinationID = new TPlcResourceID(Guid.Empty, destPath);
        _DestinationPath = destPath;
        _TotalCapacity = totalCapacity;
        _FreeCapacity = freeCapacity;
        _AllocatedByImages = allocatedByImages;
      }

      /// <summary>
      /// Assumes all three values share a unit and TotalCapacity is nonzero. Total 1000 and free
      /// 254 give 25.4 + 0.5 = 25.9, truncated to 25 percent free; allocated is 100 minus that
      /// rounded value, 75, so the two add up to 100.
      /// </summary>
      void CalcPercentValues()
      {
        // The += 0.5 before (int) takes care of the rounding
        _PercentFree = (int)(((double)_FreeCapacity / (double)_TotalCapacity) * 100.0 + 0.5);
        _PercentAllocated = 100 - _PercentFree;
        _PercentAllocatedByImages = (int)(((double)_AllocatedByImages / (double)_TotalCapacity) * 100.0 + 0.5);
      }

      public void OutOfDiskSpace()
      {
        _CallReason = CallReason.crOutOfDiskSpace;
        // Both flags are set regardless of any configured threshold.
        _CapacityWarningMask = ABCapacityWarning.FreeCapacityBelowLimit | ABCapacityWarning.AllocatedCapacityAboveLimit;
        CalcPercentValues();
      }

      public void CapacityWarning(ABCapacityWarning capacityWarningMask)
      {
        _CallReason = CallReason.crCapacityWarning;
        _CapacityWarningMask = capacityWarningMask;
        CalcPercentValues();
      }

      public void FilesDeleted(int fileCount, UInt64 fileSize, ABCapacityWarning capacityWarningMask)
      {
        _CallReason = CallReason.crFileAutoDeleted;
        _CapacityWarningMask = capacityWarningMask;
        // Count and size are carried only by the auto-delete action.
        _FileSize = fileSize;
        _FileCount = fileCount;
        CalcPercentValues();
      }

      /// <summary>
      /// crNull, crDummy and any unlisted value all return null.
      /// </summary>
      public ElleviaAction CreateAction()
      {
        ElleviaAction result = null;
        switch (_CallReason)
        {
          case CallReason.crNull:
            break;
          case CallReason.crOutOfDiskSpace:
            result = new ImexCapacityOutOfDiskSpace(_CapacityWarningMask, _DestinationID,
                                                      (long)_TotalCapacity, (long)_FreeCapacity, (long)_AllocatedByImages,
                                                      _PercentFree, _PercentAllocated, _PercentAllocatedByImages);
            break;
          case CallReason.crCapacityWarning:
            result = new ImexCapacityWarning(_CapacityWarningMask, _DestinationID,
                                                      (long)_TotalCapacity, (long)_FreeCapacity, (long)_AllocatedByImages,
                                                      _PercentFree, _PercentAllocated, _PercentAllocatedByImages);
            break;
          case CallReason.crFileAutoDeleted:
            result = new ImexCapacityFileAutoDeleted(_CapacityWarningMask, _DestinationID,
                                                      (long)_TotalCapacity, (long)_FreeCapacity, (long)_AllocatedByImages,
                                                      _PercentFree, _PercentAllocated, _PercentAllocatedByImages, (long)_FileSize, _FileCount);
            break;
          case CallReason.crDummy:
            break;
          default:
            break;
        }
        return result;
      }
    }
}
