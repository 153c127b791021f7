using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: EventBackupStarted
/// <para>... this action is part of these well-known alarm sets: "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID1: JobID - Type {Guid}, AccessMode {ReadOnly}, Description {ID of the backup job}, Default {Nothing}</para>
/// <para> - ID2: EventTypeID - Type {Event Type}, AccessMode {ReadOnly}, Description {Type of the event}, Default {Nothing}</para>
/// <para> - ID3: EventID - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {ID of the event}, Default {Nothing}</para>
/// <para> - ID4: Destination - Type {Resource}, AccessMode {ReadOnly}, Description {Resource that is used for the backup}, Default {Nothing}</para>
/// <para> - ID5: FileSizeLimit - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {This is used to limit the maximum file size for a backup}, Default {20}</para>
/// <para> - ID6: BandWidthLimit - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {This is used to limit the bandwidth used for the backup}, Default {40}</para>
/// <para> - ID7: StartTime - Type {Date-Time}, AccessMode {ReadOnly}, Description {The planned start time of the backup job}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.Backup
{
  /// <summary>
  /// Typed wrapper for the "EventBackupStarted" action. Every property reads and writes the named
  /// parameter in the base Parameters collection, so nothing is cached in fields.
  /// </summary>
  public class EventBackupStarted : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets all seven parameters in declaration order. Each assignment goes through the property
    /// setter into the parameter store.
    /// </summary>
    public EventBackupStarted(
      Guid JobID,
      TPlcEventTypeID EventTypeID,
      long EventID,
      TPlcResourceID Destination,
      long FileSizeLimit,
      long BandWidthLimit,
      DateTimeOffset StartTime)
      : base("EventBackupStarted")
    {
      // Named arguments shadow the properties here, so the "this." prefix is what makes these
      // assignments target the properties.
      this.JobID = JobID;
      this.EventTypeID = EventTypeID;
      this.EventID = EventID;
      this.Destination = Destination;
      this.FileSizeLimit = FileSizeLimit;
      this.BandWidthLimit = BandWidthLimit;
      this.StartTime = StartTime;
    }

    /// <summary>
    /// Creates the action by name without setting any parameter. Callers fill in only the values
    /// they need.
    /// </summary>
    public EventBackupStarted()
      : base("EventBackupStarted")
    {
    }

    /// <summary>
    /// Wraps an action that already exists, such as one received from the bus or built by the
    /// ElleviaAct factory calls, instead of creating a new one.
    /// </summary>
    public EventBackupStarted(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    /// <summary>
    /// Check this before reading JobID when the action came from outside, since a received action
    /// may not carry every parameter.
    /// </summary>
    public bool JobIDExists() => Parameters["JobID"].Exists();
    public Guid JobID
    {
      // Parameter keys must match the native action's parameter names exactly. Renaming the
      // property must not change the string.
      get => Parameters["JobID"].AsGuid();
      set => Parameters["JobID"].SetAsGuid(value);
    }

    public bool EventTypeIDExists() => Parameters["EventTypeID"].Exists();
    public TPlcEventTypeID EventTypeID
    {
      get => Parameters["EventTypeID"].AsEventType();
      set => Parameters["EventTypeID"].SetAsEventType(value);
    }

    public bool EventIDExists() => Parameters["EventID"].Exists();
    public long EventID
    {
      get => Parameters["EventID"].AsNumeric64Bit();
      set => Parameters["EventID"].SetAsNumeric64Bit(value);
    }

    public bool DestinationExists() => Parameters["Destination"].Exists();
    public TPlcResourceID Destination
    {
      get => Parameters["Destination"].AsResource();
      set => Parameters["Destination"].SetAsResource(value);
    }

    public bool FileSizeLimitExists() => Parameters["FileSizeLimit"].Exists();
    public long FileSizeLimit
    {
      // The doc header lists 20 as the default, so a freshly created action may report this value
      // without it ever being set.
      get => Parameters["FileSizeLimit"].AsNumeric64Bit();
      set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value);
    }

    public bool BandWidthLimitExists() => Parameters["BandWidthLimit"].Exists();
    public long BandWidthLimit
    {
      // The listed default here is 40. The unit is not stated beyond the "limit" description.
      get => Parameters["BandWidthLimit"].AsNumeric64Bit();
      set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value);
    }

    public bool StartTimeExists() => Parameters["StartTime"].Exists();
    public DateTimeOffset StartTime
    {
      // Stored as a packed 64-bit time. See ElleviaAct.ConvertDateTime for how the offset is kept.
      get => Parameters["StartTime"].AsDateTime();
      set => Parameters["StartTime"].SetAsDateTime(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
