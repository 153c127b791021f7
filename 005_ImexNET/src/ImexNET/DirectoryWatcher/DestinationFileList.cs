/*
 * Keeps one destination directory within its configured limits by scanning it, deleting the oldest
 * eligible files and reporting each outcome as an action. PerformDestinationLimits drives the
 * work. InternalUpdate takes a capacity snapshot and rebuilds the candidate set through
 * CalculateDirectorySize. InternalAutoDelete then applies the age, maximum-size and reserved-space
 * rules in that order, and InternalCapacityWarning reports the final state. DeleteFile updates the
 * candidate set, byte total and snapshot after each deletion, so later checks in the same pass see
 * the new values, and every report goes out through the delegate given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.PLC;

using ALVEZO.Ellevia.Actions;

namespace ImexNET.DirectoryWatcher
{
  internal class DestinationFileList
  {
    // Lists all extensions of the GLIB
    public static string[] _Extensions = Enum.GetNames(typeof(GLib.ReturnFileType));

    /// <summary>
    /// Candidates for automatic deletion, without read-only files and capped at the configured list
    /// size; the deletion code relies on the set's ordering putting the oldest file at Min and the
    /// newest at Max.
    /// </summary>
    private SortedSet<InternalFileInfo> _FileList = new SortedSet<InternalFileInfo>();
    private Func<ElleviaAction, bool> _SendActionMethod;
    private Int64 _FileCount = 0;
    /// <summary>
    /// Disk capacity snapshot, rebuilt on each update and after each successful deletion; it is
    /// compared with settings multiplied by 1024, in the same units as TotalFileSizeMB.
    /// </summary>
    private RefreshCapacityValues CapacityValues;
    private String _DestinationPath;
    /// <summary>
    /// Byte total of every file with a listed extension, read-only ones included, so it can exceed
    /// the sizes held in the candidate set.
    /// </summary>
    private UInt64 _TotalFileSize;

    /// <summary>
    /// The one trailing separator lets file names be appended directly and lets paths be compared with
    /// the setup path; a null value throws here.
    /// </summary>
    public string DestinationPath { get { return _DestinationPath; } set { _DestinationPath = value.TrimEnd('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; } }
    public UInt64 TotalFileSize { get { return _TotalFileSize; } set { _TotalFileSize = value; } }
    /*
    The TotalFileSizeMB property is transferred in the alarms.

    The + 0.5 before the cast takes care of the rounding
    */
    public UInt64 TotalFileSizeMB { get { return (UInt64)( ((double)_TotalFileSize / (double)ConversionConstants.MBFactor) + 0.5 ); } }

    public DestinationFileList(string path, Func<ElleviaAction, bool> sendActionMethod)
    {
      DestinationPath = path;
      _SendActionMethod = sendActionMethod;
    }

    public void PerformDestinationLimits(ImexService_DestinationSettings currentSettings, CancellationToken isCanceled)
    {
      // A feature counts as active only when it is not None and carries the Activ bit; with
      // neither active the directory is not even scanned.
      bool autoDeleteActive = currentSettings.CapacityAutoDelete != CapacityAutoDeleteSettings.None && ((currentSettings.CapacityAutoDelete & CapacityAutoDeleteSettings.Activ) != 0);
      bool capacityWarningActive = currentSettings.CapacityWarning != CapacityWarningSettings.None && ((currentSettings.CapacityWarning & CapacityWarningSettings.Activ) != 0);
      if(!(autoDeleteActive || capacityWarningActive))
      {
        IMEXDebug.WriteLine("PerfomDestinationLimits on directory " + currentSettings.OutputDirectory.Path + " not executed due to current settings.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
        return;
      }

      // Nothing is deleted or reported when the scan fails or the disk reports zero total
      // capacity.
      if (InternalUpdate(currentSettings.FileListSize))
      {
        if (isCanceled.IsCancellationRequested)
          return;
        IMEXDebug.WriteLine($"PerfomDestinationLimits file list updated. Path = {this.DestinationPath}; Files = {this._FileCount}; TotalCapacity = {CapacityValues.TotalCapacity}; FreeCapacity = {CapacityValues.FreeCapacity}; TotalFileSize: {TotalFileSizeMB} (MByte);", ImexDebugLevel.Base, ImexDebugCategory.Information);

        if (autoDeleteActive)
        {
          // Repeats while InternalAutoDelete asks for a fresh list (false), the pass deleted at
          // least one file and the rescan succeeds, so a file list capped by FileListSize is
          // refilled and trimmed until a pass finishes, deletes nothing or the scan fails.
          UInt64 sizeBeforePass = TotalFileSize;
          while (!this.InternalAutoDelete(DateTime.UtcNow, currentSettings, isCanceled) && TotalFileSize != sizeBeforePass && InternalUpdate(currentSettings.FileListSize))
            sizeBeforePass = TotalFileSize;
        }

        if (capacityWarningActive)
        {
          InternalCapacityWarning(currentSettings);
        }
      }
    }

    /// <summary>
    /// Returns true only when the rescan succeeded and the fresh snapshot reports a nonzero total.
    /// </summary>
    private bool InternalUpdate(Int64 maxFileListSize)
    {
      CapacityValues = new RefreshCapacityValues(_DestinationPath);
      if (this.CalculateDirectorySize(maxFileListSize))
      {
        return (CapacityValues.TotalCapacity != 0);
      }
      return false;
    }

    /// <summary>
    /// Returns false to ask the caller for a rescan when a rule emptied the candidate set; returns
    /// true when candidates remain, auto-delete is off, the set was already empty or cancellation
    /// was requested.
    /// </summary>
    private bool InternalAutoDelete(DateTime now, ImexService_DestinationSettings currentSettings, CancellationToken isCanceled)
    {
      if (_FileList.Count == 0)
      {
        return true;
      }
      if (currentSettings.CapacityAutoDelete == CapacityAutoDeleteSettings.None)
      {
        return true;
      }
      // Taken before any deletion, so every deletion report carries the limits crossed at the
      // start of the pass.
      ABCapacityWarning capacityWarningMask = InternalCapacityWarningMask(currentSettings);
      if (((currentSettings.CapacityAutoDelete & CapacityAutoDeleteSettings.FilesOlderThan) != 0))
      {
        int deletedFiles = 0;
        if (_FileList.Min.FileCreationDateUTC < (now - currentSettings.FileAgeLimit))
        {
          IMEXDebug.WriteLine("INFO: Some files have reached the age limit. These files are deleted now.", ImexDebugLevel.Base, ImexDebugCategory.Information);
          // DeleteFile only marks entries, because removing from a SortedSet while enumerating it
          // would throw; marked entries are summed and removed afterwards, and entries whose
          // deletion failed stay in the set.
          foreach (InternalFileInfo file in _FileList)
          {
            if (isCanceled.IsCancellationRequested)
              return true;
            if (file.FileCreationDateUTC < (now - currentSettings.FileAgeLimit))
              DeleteFile(file);
            else
              break; // als Liste ist sortiert.
          }
          UInt64 accumulatedFileSize = _FileList.Aggregate((UInt64)0, (workingValue, next) => (next.IsDeleted) ? (workingValue + next.FileSize) : workingValue);
          deletedFiles = _FileList.RemoveWhere(file => file.IsDeleted);
          IMEXDebug.WriteLine($"PerformDestinationLimit: {deletedFiles} files are deleted. FreeCapacity: {this.CapacityValues.FreeCapacity}; TotalCapacity: {this.CapacityValues.TotalCapacity}; TotalFileSize: {TotalFileSizeMB} (MByte); ", ImexDebugLevel.Medium, ImexDebugCategory.Information);
          ImexCapacityMonitor capacityMonitor = new ImexCapacityMonitor(_DestinationPath, CapacityValues.TotalCapacity, CapacityValues.FreeCapacity, (TotalFileSizeMB));
          
          // The freed size is divided without rounding, unlike TotalFileSizeMB, so less than one
          // unit is reported as zero.
          capacityMonitor.FilesDeleted(deletedFiles, ((ulong)(accumulatedFileSize / ConversionConstants.MBFactor)), capacityWarningMask);
          _SendActionMethod(capacityMonitor.CreateAction());
        }
      }
      // A rule that emptied the set makes the method return false here and at the later checks, so
      // the caller rescans before the next rule runs.
      if (_FileList.Count == 0)
      {
        return false; // Liste erneuern lassen.
      }
      if (((currentSettings.CapacityAutoDelete & CapacityAutoDeleteSettings.UntilMaxSpace) != 0))
      {
        // Deletion starts when the used size reaches the limit: with MaxMemorySize 2 the limit is
        // 2048, and a TotalFileSizeMB of 2048 gives 0, which triggers it.
        if ((TotalFileSize != 0) && (((currentSettings.MaxMemorySize * 1024)  - (long)TotalFileSizeMB) <= 0))
        {
          int deletedFiles = 0;
          UInt64 accumulatedFileSize = 0;
          IMEXDebug.WriteLine($"WARNING: The memory limit is reached. Files are deleted to free up memory. MaxMemorySize: {(currentSettings.MaxMemorySize * 1024)}; TotalFileSize: {TotalFileSizeMB};", ImexDebugLevel.Base, ImexDebugCategory.Information);
          // Each step removes the oldest entry whether or not its file could be deleted, so the
          // loop always advances and ends at the latest when the set is empty; only successful
          // deletions lower TotalFileSize.
          while ((TotalFileSize != 0) && ((currentSettings.MaxMemorySize * 1024)  - (long)TotalFileSizeMB) <= 0 && (_FileList.Count > 0))
          {
            if (isCanceled.IsCancellationRequested)
              return true;
            deletedFiles++;
            accumulatedFileSize += _FileList.Min.FileSize;
            DeleteFile(_FileList.Min);
            _FileList.Remove(_FileList.Min);
          }
          IMEXDebug.WriteLine($"PerformDestinationLimit: {deletedFiles} files are deleted. FreeCapacity: {this.CapacityValues.FreeCapacity}; TotalCapacity: {this.CapacityValues.TotalCapacity}; TotalFileSize: {TotalFileSizeMB} (MByte); ", ImexDebugLevel.Medium, ImexDebugCategory.Information);
          ImexCapacityMonitor capacityMonitor = new ImexCapacityMonitor(_DestinationPath, CapacityValues.TotalCapacity, CapacityValues.FreeCapacity,  TotalFileSizeMB);
          capacityMonitor.FilesDeleted(deletedFiles, (ulong)(accumulatedFileSize / ConversionConstants.MBFactor), capacityWarningMask);
          _SendActionMethod(capacityMonitor.CreateAction());
        }
        else
        {
          IMEXDebug.WriteLine("INFO: " + ((currentSettings.MaxMemorySize * 1024) - (long)TotalFileSizeMB) + " MByte available until memory limit is reached.", ImexDebugLevel.Base, ImexDebugCategory.Information);
        }
      }
      if (_FileList.Count == 0)
      {
        return false; // Liste erneuern lassen.
      }
      if (((currentSettings.CapacityAutoDelete & CapacityAutoDeleteSettings.ReserveFreeSpace) != 0))
      {
        // DeleteFile refreshes FreeCapacity after each successful deletion, which lets this check
        // and the loop see space being freed; ReservedMemorySize 1 with FreeCapacity 1000 gives
        // -24 and starts deletion.
        if (((long)CapacityValues.FreeCapacity - currentSettings.ReservedMemorySize * 1024) <= 0)
        {
          int deletedFiles = 0;
          UInt64 accumulatedFileSize = 0;
          IMEXDebug.WriteLine($"WARNING: Not enough reserved capacity. Files are deleted to free up memory. ReservedMemorySize: {currentSettings.ReservedMemorySize}; FreeCapacity: {CapacityValues.FreeCapacity};", ImexDebugLevel.Base, ImexDebugCategory.Information);
          while (((long)CapacityValues.FreeCapacity - currentSettings.ReservedMemorySize * 1024) <= 0 && (_FileList.Count > 0))
          {
            if (isCanceled.IsCancellationRequested)
              return true;
            accumulatedFileSize += _FileList.Min.FileSize;
            DeleteFile(_FileList.Min);
            _FileList.Remove(_FileList.Min);
            deletedFiles++;
          }
          IMEXDebug.WriteLine($"PerformDestinationLimit: {deletedFiles} files are deleted. FreeCapacity: {this.CapacityValues.FreeCapacity}; TotalCapacity: {this.CapacityValues.TotalCapacity}; TotalFileSize: {TotalFileSizeMB} (MByte); ", ImexDebugLevel.Medium, ImexDebugCategory.Information);
          ImexCapacityMonitor capacityMonitor = new ImexCapacityMonitor(_DestinationPath, CapacityValues.TotalCapacity, CapacityValues.FreeCapacity, TotalFileSizeMB);
          capacityMonitor.FilesDeleted(deletedFiles, accumulatedFileSize / ConversionConstants.MBFactor, capacityWarningMask);
          _SendActionMethod(capacityMonitor.CreateAction());
        }
        else
        {
          IMEXDebug.WriteLine("INFO: " + ((long)CapacityValues.FreeCapacity - currentSettings.ReservedMemorySize * 1024) + " MByte remain until the required memory limit is reached.", ImexDebugLevel.Base, ImexDebugCategory.Information);
        }
      }
      if (_FileList.Count == 0)
      {
        return false; // Liste erneuern lassen.
      }
      return true;
    }

    /// <summary>
    /// IsDeleted is set last, so it stays false when any step throws. Only the immediate parent
    /// folder is removed when it becomes empty, and never the destination folder itself.
    /// </summary>
    private void DeleteFile(InternalFileInfo file)
    {
      try
      {
        String fullName = (DestinationPath + file.SubDirectoryAndFileName);
        //
        // Delete the file
        //
        File.Delete(fullName);
        this.TotalFileSize -= file.FileSize;
        //
        // If it's the only/last file in Folder, delete the folder as well
        //
        DirectoryInfo parentDir = Directory.GetParent(fullName);
        if (!parentDir.IsFullnameEqual(DestinationPath))
        {
          if (parentDir.Empty())
          {
            //
            // It's empty, so it is no longer needed
            //
            parentDir.Delete();
          }
        }

        CapacityValues = new RefreshCapacityValues(DestinationPath);

        file.IsDeleted = true;

        IMEXDebug.WriteLine($"File deleted: Name: {file.SubDirectoryAndFileName}, CreationTime:{file.FileCreationDateUTC}; FreeCapacity: {CapacityValues.FreeCapacity}; TotalCapacity: {CapacityValues.TotalCapacity}; TotalFileSize: {TotalFileSizeMB} (MByte); ",
                            ImexDebugLevel.Base, ImexDebugCategory.Debugging);
      }
      catch (Exception)
      {
        // If can't delete now, we'll simply try the next time
        IMEXDebug.WriteLine($"Can not delete file: Name {file.SubDirectoryAndFileName}, CreationTime:{file.FileCreationDateUTC};", ImexDebugLevel.High, ImexDebugCategory.Error);
      }
    }

    /// <summary>
    /// A file counts only when its extension, without the dot and uppercased, equals one of the
    /// ReturnFileType names.
    /// </summary>
    private bool CalculateDirectorySize(Int64 maxFileListSize)
    {
      _FileList.Clear();
      TotalFileSize = 0;
      _FileCount = 0;
      try
      {
        DirectoryInfo info = new DirectoryInfo(DestinationPath);
        foreach (FileInfo file in info.EnumerateFiles("*", SearchOption.AllDirectories))
        {
          if (_Extensions.Contains(file.Extension.Trim('.').ToUpper()))
          {
            TotalFileSize += Convert.ToUInt64(file.Length);
            _FileCount++;
            if ((file.Attributes & FileAttributes.ReadOnly) != FileAttributes.ReadOnly) // Blacklist overloaded files
            {
              // A full set keeps the oldest files: with a cap of 3 holding times 1, 2 and 5, a
              // file from time 4 evicts 5, while a file from time 6 is skipped.
              if (_FileList.Count >= maxFileListSize)
              {
                if (_FileList.Max.FileCreationDateUTC < file.CreationTimeUtc)
                  continue;
                _FileList.Remove(_FileList.Max);
              }
              _FileList.Add(new InternalFileInfo(file, DestinationPath));
            }
          }
        }
      }
      catch (Exception ex)
      {
        // bei zu großen Datenmengen kann es vorkommen, dass hier eine zu große Datenmenge gefunden wird.
        // dann starten wir bewusst von Vorne
        IMEXDebug.WriteLine("Can not read the file infos in the destination directory: '" + DestinationPath + "'. 'Errormessage: " + ex.Message, ImexDebugLevel.High, ImexDebugCategory.Error);
        // A failed scan leaves an empty set and a zero total, so no deletion works from partial
        // data.
        _FileList.Clear();
        TotalFileSize = 0;
        return false;
      }
      return true;
    }

    /// <summary>
    /// A flag is set only when its warning type is enabled and its threshold times 1024 is crossed;
    /// FreeMemoryWarningSize 5 gives 5120, so a FreeCapacity of 4000 sets FreeCapacityBelowLimit.
    /// If no limit is crossed, the mask stays 0.
    /// </summary>
    private ABCapacityWarning InternalCapacityWarningMask(ImexService_DestinationSettings settings)
    {
      ABCapacityWarning result = 0;

      // Mask out free limit warning ?
      if (((settings.CapacityWarning & CapacityWarningSettings.FreeCapacityWarning) != 0) && CapacityValues.FreeCapacity < ((settings.FreeMemoryWarningSize*1024)))
      {
        result |= ABCapacityWarning.FreeCapacityBelowLimit;
      }

      // Mask out data limit warning ?
      if (((settings.CapacityWarning & CapacityWarningSettings.TotalFileSizeWarning) != 0) && (TotalFileSizeMB > ((settings.AllocatedMemoryWarningSize*1024))))
      {
        result |= ABCapacityWarning.AllocatedCapacityAboveLimit;
      }
      return result;
    }

    /// <summary>
    /// An action is sent on every call whose setting is not None, even with an empty mask, so
    /// receivers always get the current capacity figures.
    /// </summary>
    private void InternalCapacityWarning(ImexService_DestinationSettings settings)
    {
      if (settings.CapacityWarning != CapacityWarningSettings.None)
      {
        ABCapacityWarning capacityWarningMask = InternalCapacityWarningMask(settings);
        ImexCapacityMonitor capacityMonitor = new ImexCapacityMonitor(_DestinationPath, CapacityValues.TotalCapacity, CapacityValues.FreeCapacity, TotalFileSizeMB);

        capacityMonitor.CapacityWarning(capacityWarningMask);

        _SendActionMethod(capacityMonitor.CreateAction());
      }
    }
  }

}
