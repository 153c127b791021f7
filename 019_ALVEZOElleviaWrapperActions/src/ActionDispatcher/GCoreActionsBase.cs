using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  // action event arguments
  public class GCore_Action_DeviceFoundEventArgs : System.EventArgs
  {
    /// <summary>
    /// The only way to build these arguments is from the matching action, and every field is copied
    /// once at construction. A null initAction throws NullReferenceException on the first read,
    /// before any handler sees the event.
    /// </summary>
    public GCore_Action_DeviceFoundEventArgs(DeviceActions.GCore_Action_DeviceFound initAction)
    {
      this.aType = initAction.aType;
      this.aName = initAction.aName;
      this.aSerial = initAction.aSerial;
    }
    /// <summary>
    /// This private parameterless constructor keeps callers from making empty arguments. Every
    /// instance therefore starts from a real action, even though the setters stay public.
    /// </summary>
    private GCore_Action_DeviceFoundEventArgs() { }
    public string aType { get; set; } //public type
    public string aName { get; set; } //Name of the device given by the customer
    public string aSerial { get; set; } //Serial of the device if available
  }

  public class GCore_Action_DeviceNewFirmwareEventArgs : System.EventArgs
  {
    /// <summary>
    /// Same fields as the device found arguments, plus the firmware string, which may be empty when
    /// the device does not report it.
    /// </summary>
    public GCore_Action_DeviceNewFirmwareEventArgs(DeviceActions.GCore_Action_DeviceNewFirmware initAction)
    {
      this.aType = initAction.aType;
      this.aName = initAction.aName;
      this.aSerial = initAction.aSerial;
      this.aFirmware = initAction.aFirmware;
    }
    private GCore_Action_DeviceNewFirmwareEventArgs() { }
    public string aType { get; set; } //public type
    public string aName { get; set; } //Name of the device given by the customer
    public string aSerial { get; set; } //Serial of the device if available
    public string aFirmware { get; set; } //Firmware version of the device if available
  }

  public class GCore_Action_DevicePluginErrorEventArgs : System.EventArgs
  {
    /// <summary>
    /// Copies the action field by field. If a field is added to the action, add a matching property
    /// and assignment here, or subscribers never see it.
    /// </summary>
    public GCore_Action_DevicePluginErrorEventArgs(DeviceActions.GCore_Action_DevicePluginError initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aType = initAction.aType;
      this.aSubType = initAction.aSubType;
      this.aName = initAction.aName;
      this.aSerial = initAction.aSerial;
      this.aErrorClass = initAction.aErrorClass;
      this.aErrorCode = initAction.aErrorCode;
      this.aDescription = initAction.aDescription;
    }
    private GCore_Action_DevicePluginErrorEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the device that triggered the action
    public string aType { get; set; } //public type
    public string aSubType { get; set; } //sub type
    public string aName { get; set; } //Name of the device given by the customer
    public string aSerial { get; set; } //Serial of the device if available
    public ElleviaPlcPluginError aErrorClass { get; set; } //error class
    /// <summary>
    /// Nullable, so a plugin error can be reported without a sub code. Handlers must check HasValue
    /// before they read it.
    /// </summary>
    public int? aErrorCode { get; set; } //error sub code
    public string aDescription { get; set; } //localized description for this code. May also contain additional info
  }

  public class GCore_Action_DevicePluginStateEventArgs : System.EventArgs
  {
    /// <summary>
    /// Copies the action field by field. A field added to the action but not assigned here is
    /// silently dropped.
    /// </summary>
    public GCore_Action_DevicePluginStateEventArgs(DeviceActions.GCore_Action_DevicePluginState initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aType = initAction.aType;
      this.aSubType = initAction.aSubType;
      this.aName = initAction.aName;
      this.aSerial = initAction.aSerial;
      this.aState = initAction.aState;
      this.aInternalState = initAction.aInternalState;
      this.aDescription = initAction.aDescription;
    }
    private GCore_Action_DevicePluginStateEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the device that triggered the action
    public string aType { get; set; } //public type
    public string aSubType { get; set; } //sub type
    public string aName { get; set; } //Name of the device given by the customer
    public string aSerial { get; set; } //Serial of the device if available
    public ElleviaPlcPluginState aState { get; set; } //plugin state
    /// <summary>
    /// Nullable because not every plugin reports an internal state. Its meaning depends on the
    /// plugin, so compare it only together with aType and aSubType.
    /// </summary>
    public int? aInternalState { get; set; } //internal state (on plugin specific data)
    public string aDescription { get; set; } //localized description of the current state. May also contain additional info
  }

  public class GCore_Action_DeviceReattachedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Same fields as the device found arguments. Only the event type tells reattach apart from
    /// found or removed.
    /// </summary>
    public GCore_Action_DeviceReattachedEventArgs(DeviceActions.GCore_Action_DeviceReattached initAction)
    {
      this.aType = initAction.aType;
      this.aName = initAction.aName;
      this.aSerial = initAction.aSerial;
    }
    private GCore_Action_DeviceReattachedEventArgs() { }
    public string aType { get; set; } //public type
    public string aName { get; set; } //Name of the device given by the customer
    public string aSerial { get; set; } //Serial of the device if available
  }

  public class GCore_Action_DeviceRemovedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Same fields as the device found arguments. Only the event type tells removal apart from
    /// found or reattach.
    /// </summary>
    public GCore_Action_DeviceRemovedEventArgs(DeviceActions.GCore_Action_DeviceRemoved initAction)
    {
      this.aType = initAction.aType;
      this.aName = initAction.aName;
      this.aSerial = initAction.aSerial;
    }
    private GCore_Action_DeviceRemovedEventArgs() { }
    public string aType { get; set; } //public type
    public string aName { get; set; } //Name of the device given by the customer
    public string aSerial { get; set; } //Serial of the device if available
  }

  public class GCore_Action_DigitalInputEventArgs : System.EventArgs
  {
    /// <summary>
    /// Only contact and state are carried. The channel is not part of a digital input event.
    /// </summary>
    public GCore_Action_DigitalInputEventArgs(DigitalContactsActions.GCore_Action_DigitalInput initAction)
    {
      this.aContact = initAction.aContact;
      this.aState = initAction.aState;
    }
    private GCore_Action_DigitalInputEventArgs() { }
    public ElleviaDigitalContactID aContact { get; set; } //contact id of the contact that triggered the action
    public ElleviaDigitalInputState aState { get; set; } //input state of the contact
  }

  public class GCore_Action_E2VCAAlarmEventArgs : System.EventArgs
  {
    /// <summary>
    /// Every field of the alarm is copied here in declaration order. aBoundingBox takes whatever
    /// ElleviaRect the action holds, with no change.
    /// </summary>
    public GCore_Action_E2VCAAlarmEventArgs(VCAActions.GCore_Action_E2VCAAlarm initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aType = initAction.aType;
      this.aRuleId = initAction.aRuleId;
      this.aRuleName = initAction.aRuleName;
      this.aRuleType = initAction.aRuleType;
      this.aZoneID = initAction.aZoneID;
      this.aZoneName = initAction.aZoneName;
      this.aClsName = initAction.aClsName;
      this.aBoundingBox = initAction.aBoundingBox;
      this.aObjectInfo = initAction.aObjectInfo;
    }
    private GCore_Action_E2VCAAlarmEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the camera that created the alarm
    public ElleviaE2VCAEventType aType { get; set; } //type of the rule
    public int aRuleId { get; set; } //ID of the rule
    public string aRuleName { get; set; } //Name of the rule
    public string aRuleType { get; set; } //Type of the rule (encoded like this: RULE_TYPE_E2)
    public int aZoneID { get; set; } //The zone ID that is subscribed
    public string aZoneName { get; set; } //The zone that has been subscribed
    public string aClsName { get; set; } //The clasifier name of the object that created the alarm
    public ElleviaRect aBoundingBox { get; set; } //Bounding box within the image
    public string aObjectInfo { get; set; } //Additional information about the object. The current value is "teleconcerntrator". But this may be extended to other information.
  }

  public class GCore_Action_E2VCAAlarmFinishedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Carries only channel and zone. Pair this with an earlier alarm by aChannel plus aZoneID,
    /// since there is no rule id here.
    /// </summary>
    public GCore_Action_E2VCAAlarmFinishedEventArgs(VCAActions.GCore_Action_E2VCAAlarmFinished initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aZoneID = initAction.aZoneID;
      this.aZoneName = initAction.aZoneName;
    }
    /// <summary>
    /// Prevents creation without an action, as in the other argument classes.
    /// </summary>
    private GCore_Action_E2VCAAlarmFinishedEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the camera that created the alarm
    public int aZoneID { get; set; } //The zone ID that is subscribed
    public string aZoneName { get; set; } //The zone that has been subscribed
  }

  public class GCore_Action_E2VCACounterChangedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Reports a counter the camera changed. Compare with the set-counter arguments, which carry a
    /// value requested rather than one counted.
    /// </summary>
    public GCore_Action_E2VCACounterChangedEventArgs(VCAActions.GCore_Action_E2VCACounterChanged initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aID = initAction.aID;
      this.aName = initAction.aName;
      this.aValue = initAction.aValue;
    }
    private GCore_Action_E2VCACounterChangedEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the camera to which this counter belongs
    public int aID { get; set; } //ID of the rule to which the counter belongs
    public string aName { get; set; } //name of the counter rule
    public int aValue { get; set; } //current number of matched objects in the counter rule
  }

  public class GCore_Action_E2VCASetCounterValueEventArgs : System.EventArgs
  {
    /// <summary>
    /// aValue here is the requested new setting. It may differ from the count later reported in a
    /// counter-changed event.
    /// </summary>
    public GCore_Action_E2VCASetCounterValueEventArgs(VCAActions.GCore_Action_E2VCASetCounterValue initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aID = initAction.aID;
      this.aName = initAction.aName;
      this.aValue = initAction.aValue;
    }
    private GCore_Action_E2VCASetCounterValueEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the camera to which this counter belongs
    public int aID { get; set; } //ID of the rule to which the counter belongs
    public string aName { get; set; } //name of the counter rule
    public int aValue { get; set; } //The new setting for the counter
  }

  public class GCore_Action_EdgeRecAddTimeRangeEventArgs : System.EventArgs
  {
    /// <summary>
    /// Both bounds are kept as given, with no check that aStartTime is before aStopTime. Handlers
    /// should not assume the range is ordered or non-empty.
    /// </summary>
    public GCore_Action_EdgeRecAddTimeRangeEventArgs(EdgeRecordingActions.GCore_Action_EdgeRecAddTimeRange initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aStartTime = initAction.aStartTime;
      this.aStopTime = initAction.aStopTime;
    }
    private GCore_Action_EdgeRecAddTimeRangeEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the media channel the recording belong to
    public DateTimeOffset aStartTime { get; set; } //start time of the time stamp
    public DateTimeOffset aStopTime { get; set; } //stop time of the time range
  }

  public class GCore_Action_EdgeRecAllFineEventArgs : System.EventArgs
  {
    /// <summary>
    /// Carries a single point in time, not a range like the add and ignore variants.
    /// </summary>
    public GCore_Action_EdgeRecAllFineEventArgs(EdgeRecordingActions.GCore_Action_EdgeRecAllFine initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aOKTime = initAction.aOKTime;
    }
    private GCore_Action_EdgeRecAllFineEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the media channel the recording belong to
    public DateTimeOffset aOKTime { get; set; } //time of the time stamp
  }

  public class GCore_Action_EdgeRecIgnoreTimeRangeEventArgs : System.EventArgs
  {
    /// <summary>
    /// Same shape as the add-time-range arguments. Only the event type tells a handler whether to
    /// add or skip the range.
    /// </summary>
    public GCore_Action_EdgeRecIgnoreTimeRangeEventArgs(EdgeRecordingActions.GCore_Action_EdgeRecIgnoreTimeRange initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aStartTime = initAction.aStartTime;
      this.aStopTime = initAction.aStopTime;
    }
    private GCore_Action_EdgeRecIgnoreTimeRangeEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the media channel the recording belong to
    public DateTimeOffset aStartTime { get; set; } //start time of the time stamp
    public DateTimeOffset aStopTime { get; set; } //stop time of the time range
  }

  public class GCore_Action_EnterFieldEventArgs : System.EventArgs
  {
    /// <summary>
    /// Copies channel, trigger type, trigger name and object info from the action.
    /// </summary>
    public GCore_Action_EnterFieldEventArgs(VCAActions.GCore_Action_EnterField initAction)
    {
      this.aChannel = initAction.aChannel;
      this.aType = initAction.aType;
      this.aTriggerName = initAction.aTriggerName;
      this.aObjectInfo = initAction.aObjectInfo;
    }
    private GCore_Action_EnterFieldEventArgs() { }
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the media channel on which the action was configured
    public ElleviaVCAType aType { get; set; } //type of the trigger
    public string aTriggerName { get; set; } //name of the trigger
    public string aObjectInfo { get; set; } //Additional information about the object. The current value is "teleconcerntrator". But this may be extended to other information.
  }

  public class GCore_Action_EventBackupDoneEventArgs : System.EventArgs
  {
    /// <summary>
    /// Final report of a backup job. It is the only backup argument with a stop time and an error
    /// code, so handlers should finish per-job state here.
    /// </summary>
    public GCore_Action_EventBackupDoneEventArgs(BackupActions.GCore_Action_EventBackupDone initAction)
    {
      this.aJobID = initAction.aJobID;
      this.aEventTypeID = initAction.aEventTypeID;
      this.aEventID = initAction.aEventID;
      this.aDestination = initAction.aDestination;
      this.aFileSizeLimit = initAction.aFileSizeLimit;
      this.aBandWidthLimit = initAction.aBandWidthLimit;
      this.aStartTime = initAction.aStartTime;
      this.aStopTime = initAction.aStopTime;
      this.aOperationErrorCode = initAction.aOperationErrorCode;
    }
    private GCore_Action_EventBackupDoneEventArgs() { }
    public Guid aJobID { get; set; } //Id of the event backup job
    /// <summary>
    /// Together with aEventID this names what is exported. aEventID alone may not be unique across
    /// event types.
    /// </summary>
    public ElleviaEventTypeID aEventTypeID { get; set; } //The type of the event backup job
    public Int64 aEventID { get; set; } //The id of event that is exported to the files
    public ElleviaResourceID aDestination { get; set; } //The resource id of the folder into which the files are written
    public Int64 aFileSizeLimit { get; set; } //The maximum file size of the exported files
    public Int64 aBandWidthLimit { get; set; } //The transfer bandwith limit that was set for this job
    public DateTimeOffset aStartTime { get; set; } //Time stamp the export job started
    public DateTimeOffset aStopTime { get; set; } //Time stamp the export job was stopped by the user
    /// <summary>
    /// Null means the backup ended without an error code. A handler cannot tell success from
    /// failure by the stop time alone.
    /// </summary>
    public Int32? aOperationErrorCode { get; set; } //in case the backup ends unsuccessfully by error this error code returned
  }

  public class GCore_Action_EventBackupFileDoneEventArgs : System.EventArgs
  {
    /// <summary>
    /// Sent once per finished file. aFileIndex and aFileName match the earlier progress reports for
    /// that file, so handlers can key per-file state on aJobID plus aFileIndex.
    /// </summary>
    public GCore_Action_EventBackupFileDoneEventArgs(BackupActions.GCore_Action_EventBackupFileDone initAction)
    {
      this.aJobID = initAction.aJobID;
      this.aEventTypeID = initAction.aEventTypeID;
      this.aEventID = initAction.aEventID;
      this.aDestination = initAction.aDestination;
      this.aFileSizeLimit = initAction.aFileSizeLimit;
      this.aBandWidthLimit = initAction.aBandWidthLimit;
      this.aStartTime = initAction.aStartTime;
      this.aFileIndex = initAction.aFileIndex;
      this.aFileName = initAction.aFileName;
      this.aFileSize = initAction.aFileSize;
    }
    private GCore_Action_EventBackupFileDoneEventArgs() { }
    public Guid aJobID { get; set; } //Id of the event backup job
    public ElleviaEventTypeID aEventTypeID { get; set; } //The type of the event backup job
    public Int64 aEventID { get; set; } //The id of event that is exported to the files
    public ElleviaResourceID aDestination { get; set; } //The resource id of the folder into which the files are written
    public Int64 aFileSizeLimit { get; set; } //The maximum file size of the exported files
    public Int64 aBandWidthLimit { get; set; } //The transfer bandwith limit that was set for this job
    public DateTimeOffset aStartTime { get; set; } //Time stamp the export job started
    /// <summary>
    /// This is the same index used in the started and progress events for this file.
    /// </summary>
    public Int32 aFileIndex { get; set; } //Index of the destination file. The same index as in the progress but with final file size set
    public string aFileName { get; set; } //Fileanme of the destination file. The same filename as in the progress but with final file size appended
    public Int64 aFileSize { get; set; } //Exported Filesize of the destination file
  }

  public class GCore_Action_EventBackupFileProgressEventArgs : System.EventArgs
  {
    /// <summary>
    /// May arrive many times per file. aFileSize is the latest size, not an increment, so replace
    /// rather than add.
    /// </summary>
    public GCore_Action_EventBackupFileProgressEventArgs(BackupActions.GCore_Action_EventBackupFileProgress initAction)
    {
      this.aJobID = initAction.aJobID;
      this.aEventTypeID = initAction.aEventTypeID;
      this.aEventID = initAction.aEventID;
      this.aDestination = initAction.aDestination;
      this.aFileSizeLimit = initAction.aFileSizeLimit;
      this.aBandWidthLimit = initAction.aBandWidthLimit;
      this.aStartTime = initAction.aStartTime;
      this.aFileIndex = initAction.aFileIndex;
      this.aFileName = initAction.aFileName;
      this.aFileSize = initAction.aFileSize;
    }
    private GCore_Action_EventBackupFileProgressEventArgs() { }
    public Guid aJobID { get; set; } //Id of the event backup job
    public ElleviaEventTypeID aEventTypeID { get; set; } //The type of the event backup job
    public Int64 aEventID { get; set; } //The id of event that is exported to the files
    public ElleviaResourceID aDestination { get; set; } //The resource id of the folder into which the files are written
    public Int64 aFileSizeLimit { get; set; } //The maximum file size of the exported files
    public Int64 aBandWidthLimit { get; set; } //The transfer bandwith limit that was set for this job
    public DateTimeOffset aStartTime { get; set; } //Time stamp the export job started
    public Int32 aFileIndex { get; set; } //Index of the currently destination file
    public string aFileName { get; set; } //Fileanme of the destination file
    public Int64 aFileSize { get; set; } //New size of the exported destination file
  }

  public class GCore_Action_EventBackupFileStartedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Opens a new destination file. aFileSize is absent because nothing has been written yet.
    /// </summary>
    public GCore_Action_EventBackupFileStartedEventArgs(BackupActions.GCore_Action_EventBackupFileStarted initAction)
    {
      this.aJobID = initAction.aJobID;
      this.aEventTypeID = initAction.aEventTypeID;
      this.aEventID = initAction.aEventID;
      this.aDestination = initAction.aDestination;
      this.aFileSizeLimit = initAction.aFileSizeLimit;
      this.aBandWidthLimit = initAction.aBandWidthLimit;
      this.aStartTime = initAction.aStartTime;
      this.aFileIndex = initAction.aFileIndex;
      this.aFileName = initAction.aFileName;
    }
    private GCore_Action_EventBackupFileStartedEventArgs() { }
    public Guid aJobID { get; set; } //Id of the event backup job
    public ElleviaEventTypeID aEventTypeID { get; set; } //The type of the event backup job
    public Int64 aEventID { get; set; } //The id of event that is exported to the files
    public ElleviaResourceID aDestination { get; set; } //The resource id of the folder into which the files are written
    public Int64 aFileSizeLimit { get; set; } //The maximum file size of the exported files
    public Int64 aBandWidthLimit { get; set; } //The transfer bandwith limit that was set for this job
    public DateTimeOffset aStartTime { get; set; } //Time stamp the export job started
    public Int32 aFileIndex { get; set; } //Index of the currently opened destination file
    public string aFileName { get; set; } //Fileanme of the currently opened destination file
  }

  public class GCore_Action_EventBackupStartedEventArgs : System.EventArgs
  {
    /// <summary>
    /// First report of a backup job. aJobID links it to the file events and to the final done
    /// event.
    /// </summary>
    public GCore_Action_EventBackupStartedEventArgs(BackupActions.GCore_Action_EventBackupStarted initAction)
    {
      this.aJobID = initAction.aJobID;
      this.aEventTypeID = initAction.aEventTypeID;
      this.aEventID = initAction.aEventID;
      this.aDestination = initAction.aDestination;
      this.aFileSizeLimit = initAction.aFileSizeLimit;
      this.aBandWidthLimit = initAction.aBandWidthLimit;
      this.aStartTime = initAction.aStartTime;
    }
    private GCore_Action_EventBackupStartedEventArgs() { }
    public Guid aJobID { get; set; } //Id of the event backup job
    public ElleviaEventTypeID aEventTypeID { get; set; } //The type of the event backup job
    public Int64 aEventID { get; set; } //The id of event that is exported to the files
    public ElleviaResourceID aDestination { get; set; } //The resource id of the folder into which the files are written
    /// <summary>
    /// The limit may be larger than requested, because it is rounded up to whole stream data
    /// packets.
    /// </summary>
    public Int64 aFileSizeLimit { get; set; } //The maximum file size of the exported files (rounded up to multiple of stream data packets)
    public Int64 aBandWidthLimit { get; set; } //The transfer bandwith limit that was set for this job
    public DateTimeOffset aStartTime { get; set; } //Time stamp the export job started
  }

  public class GCore_Action_EventRecordingChangedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Carries only ids. A handler must look up the event itself to learn what changed in its
    /// recording.
    /// </summary>
    public GCore_Action_EventRecordingChangedEventArgs(SystemActions.GCore_Action_EventRecordingChanged initAction)
    {
      this.aEventID = initAction.aEventID;
      this.aTypeID = initAction.aTypeID;
    }
    private GCore_Action_EventRecordingChangedEventArgs() { }
    public Int64 aEventID { get; set; } //id of the event for which recording the eventID
    public ElleviaEventTypeID aTypeID { get; set; } //type of the event
  }

  public class GCore_Action_EventStartedExEventArgs : System.EventArgs
  {
    /// <summary>
    /// Extended start notice with the optional foreign key.
    /// </summary>
    public GCore_Action_EventStartedExEventArgs(SystemActions.GCore_Action_EventStartedEx initAction)
    {
      this.aEventID = initAction.aEventID;
      this.aTypeID = initAction.aTypeID;
      this.aForeignKey = initAction.aForeignKey;
    }
    private GCore_Action_EventStartedExEventArgs() { }
    public Int64 aEventID { get; set; } //id of the event for which was started
    public ElleviaEventTypeID aTypeID { get; set; } //type of the event
    /// <summary>
    /// Null when the event has no referenced global event. Treat a value as a key to another event,
    /// not as an id of this one.
    /// </summary>
    public Int64? aForeignKey { get; set; } //for local events this value contains a referenced global event. Currently only used for remote Archive events
  }

  public class GCore_Action_EventStoppedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Has no foreign key. Match it to the start notice by aEventID.
    /// </summary>
    public GCore_Action_EventStoppedEventArgs(SystemActions.GCore_Action_EventStopped initAction)
    {
      this.aEventID = initAction.aEventID;
      this.aTypeID = initAction.aTypeID;
    }
    private GCore_Action_EventStoppedEventArgs() { }
    public Int64 aEventID { get; set; } //id of the event for which was stopped
    public ElleviaEventTypeID aTypeID { get; set; } //type of the event
  }

  public class GCore_Action_ExportFinishedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Terminal notice for an export. Match it to progress reports by aExportID.
    /// </summary>
    public GCore_Action_ExportFinishedEventArgs(RemoteExportActions.GCore_Action_ExportFinished initAction)
    {
      this.aExportID = initAction.aExportID;
      this.aSuccess = initAction.aSuccess;
    }
    private GCore_Action_ExportFinishedEventArgs() { }
    public Guid aExportID { get; set; } //ID of the finished export
    /// <summary>
    /// Export result as reported. Progress events do not guarantee a final 100 before this arrives.
    /// </summary>
    public ElleviaPlcExportSuccess aSuccess { get; set; } //export result
  }

  public class GCore_Action_ExportProgressEventArgs : System.EventArgs
  {
    /// <summary>
    /// Copies the progress value as given, with no clamp to the 0 to 100 range.
    /// </summary>
    public GCore_Action_ExportProgressEventArgs(RemoteExportActions.GCore_Action_ExportProgress initAction)
    {
      this.aExportID = initAction.aExportID;
      this.aProgress = initAction.aProgress;
    }
    private GCore_Action_ExportProgressEventArgs() { }
    public Guid aExportID { get; set; } //ID of the export
    /// <summary>
    /// Percent complete, for example 50 means half done. The value is passed on unchecked.
    /// </summary>
    public Int32 aProgress { get; set; } //progress state 0-100%
  }

  public class GCore_Action_FaceRecEnrollmentEventArgs : System.EventArgs
  {
    /// <summary>
    /// Copies group, channel, time and face rect from the enrollment action.
    /// </summary>
    public GCore_Action_FaceRecEnrollmentEventArgs(VCAActions.GCore_Action_FaceRecEnrollment initAction)
    {
      this.aGroup = initAction.aGroup;
      this.aChannel = initAction.aChannel;
      this.aTime = initAction.aTime;
      this.aFaceRect = initAction.aFaceRect;
    }
    private GCore_Action_FaceRecEnrollmentEventArgs() { }
    public string aGroup { get; set; } //The group to which the detected face is assigned to by the FaceRecognition
    public ElleviaMediaChannelID aChannel { get; set; } //channel id of the media channel the enrollment is running
    public DateTimeOffset aTime { get; set; } //the time stamp of the enrollment action
    public ElleviaRect aFaceRect { get; set; } //bounding rect of the detected face
  }
}
