using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ATMRawData
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID30: ATMName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ATM}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the occurrence}, Default {Nothing}</para>
/// <para> - ID33: ATMData - Type {String}, AccessMode {ReadOnly}, Description {Content of raw output}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Has the same parameters as ATMRawAnswer but a different action name.
  /// </summary>
  public class ATMRawData : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets all three parameters in the order listed in the doc header.
    /// </summary>
    public ATMRawData(
      string ATMName,
      DateTimeOffset TimeStamp,
      string ATMData)
      : base("ATMRawData")
    {
      this.ATMName = ATMName;
      this.TimeStamp = TimeStamp;
      this.ATMData = ATMData;
    }

    /// <summary>
    /// Creates the action by name with no parameters set.
    /// </summary>
    public ATMRawData()
      : base("ATMRawData")
    {
    }

    /// <summary>
    /// Wraps an existing native action; its parameters are read on demand.
    /// </summary>
    public ATMRawData(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    public bool ATMNameExists() => Parameters["ATMName"].Exists();
    public string ATMName
    {
      get => Parameters["ATMName"].AsString();
      set => Parameters["ATMName"].SetAsString(value);
    }

    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
      // Stored in the packed time format with the time zone bias included.
      get => Parameters["TimeStamp"].AsDateTime();
      set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    public bool ATMDataExists() => Parameters["ATMData"].Exists();
    public string ATMData
    {
      // The raw ATM output string is stored as is.
      get => Parameters["ATMData"].AsString();
      set => Parameters["ATMData"].SetAsString(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
