using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ACSRawData
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID55: ACSName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ACS}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the occurrence}, Default {Nothing}</para>
/// <para> - ID79: ACSData - Type {String}, AccessMode {ReadOnly}, Description {Content of raw output}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Has the same parameter set as ACSRawAnswer but is a distinct action name, so receivers can
  /// tell the two apart.
  /// </summary>
  public class ACSRawData : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets all three parameters in the order listed in the doc header.
    /// </summary>
    public ACSRawData(
      string ACSName,
      DateTimeOffset TimeStamp,
      string ACSData)
      : base("ACSRawData")
    {
      this.ACSName = ACSName;
      this.TimeStamp = TimeStamp;
      this.ACSData = ACSData;
    }

    /// <summary>
    /// Creates the action by name with no parameters set.
    /// </summary>
    public ACSRawData()
      : base("ACSRawData")
    {
    }

    /// <summary>
    /// Wraps an existing native action; its parameters are read on demand.
    /// </summary>
    public ACSRawData(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    public bool ACSNameExists() => Parameters["ACSName"].Exists();
    public string ACSName
    {
      get => Parameters["ACSName"].AsString();
      set => Parameters["ACSName"].SetAsString(value);
    }

    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
      // Stored in the packed time format with the time zone bias included.
      get => Parameters["TimeStamp"].AsDateTime();
      set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    public bool ACSDataExists() => Parameters["ACSData"].Exists();
    public string ACSData
    {
      // The raw output string is stored as is.
      get => Parameters["ACSData"].AsString();
      set => Parameters["ACSData"].SetAsString(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
