using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ACSRawAnswer
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID55: ACSName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ACS}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the occurrence}, Default {Nothing}</para>
/// <para> - ID79: ACSData - Type {String}, AccessMode {ReadOnly}, Description {Content of raw output}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Carries raw ACS output as text, alongside the source name and the time it occurred.
  /// </summary>
  public class ACSRawAnswer : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// All three parameters are set, so the action is complete once constructed.
    /// </summary>
    public ACSRawAnswer(
      string ACSName,
      DateTimeOffset TimeStamp,
      string ACSData)
      : base("ACSRawAnswer")
    {
      this.ACSName = ACSName;
      this.TimeStamp = TimeStamp;
      this.ACSData = ACSData;
    }

    /// <summary>
    /// Creates the action by name with no parameters set.
    /// </summary>
    public ACSRawAnswer()
      : base("ACSRawAnswer")
    {
    }

    /// <summary>
    /// Wraps an existing native action without copying its parameters into fields.
    /// </summary>
    public ACSRawAnswer(IGCoreAction nativeAction)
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
      // Packed time with bias, converted by the parameter layer. See ElleviaAct.ConvertDateTime.
      get => Parameters["TimeStamp"].AsDateTime();
      set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    public bool ACSDataExists() => Parameters["ACSData"].Exists();
    public string ACSData
    {
      // The raw content is passed through unparsed.
      get => Parameters["ACSData"].AsString();
      set => Parameters["ACSData"].SetAsString(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
