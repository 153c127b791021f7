using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ATMRawAnswer
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID30: ATMName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ATM}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the occurrence}, Default {Nothing}</para>
/// <para> - ID33: ATMData - Type {String}, AccessMode {ReadOnly}, Description {Content of raw output}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// ATM counterpart of ACSRawAnswer. Its keys are ATMName and ATMData rather than ACSName and
  /// ACSData.
  /// </summary>
  public class ATMRawAnswer : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets all three parameters in the order listed in the doc header.
    /// </summary>
    public ATMRawAnswer(
      string ATMName,
      DateTimeOffset TimeStamp,
      string ATMData)
      : base("ATMRawAnswer")
    {
      this.ATMName = ATMName;
      this.TimeStamp = TimeStamp;
      this.ATMData = ATMData;
    }

    /// <summary>
    /// Creates the action by name with no parameters set.
    /// </summary>
    public ATMRawAnswer()
      : base("ATMRawAnswer")
    {
    }

    /// <summary>
    /// Wraps an existing native action; its parameters are read on demand.
    /// </summary>
    public ATMRawAnswer(IGCoreAction nativeAction)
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
      // The raw ATM output is passed through unparsed.
      get => Parameters["ATMData"].AsString();
      set => Parameters["ATMData"].SetAsString(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
