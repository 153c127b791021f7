using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ACSAccessGranted
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID55: ACSName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ACS}, Default {Nothing}</para>
/// <para> - ID67: ACSNo - Type {32 bit signed}, AccessMode {ReadOnly}, Description {ID of the ACS}, Default {-1}</para>
/// <para> - ID29: Account - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Account number}, Default {Nothing}</para>
/// <para> - ID20: BancCode - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Bank code}, Default {Nothing}</para>
/// <para> - ID22: CardNo - Type {String}, AccessMode {ReadOnly}, Description {Card number}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the start of transaction}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Same parameters as ACSAccessDenied except for Reason, which this event does not carry.
  /// </summary>
  public class ACSAccessGranted : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets only ACSName. ACSNo keeps its listed default of -1.
    /// </summary>
    public ACSAccessGranted(string ACSName)
      : base("ACSAccessGranted")
    {
      this.ACSName = ACSName;
    }

    public ACSAccessGranted()
      : base("ACSAccessGranted")
    {
    }

    /// <summary>
    /// Wraps an existing native action. Any parameter may be missing, so check with the ...Exists
    /// methods.
    /// </summary>
    public ACSAccessGranted(IGCoreAction nativeAction)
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

    public bool ACSNoExists() => Parameters["ACSNo"].Exists();
    public int ACSNo
    {
      // A value of -1 is the listed default, meaning no ACS ID was given.
      get => Parameters["ACSNo"].AsNumeric32Bit();
      set => Parameters["ACSNo"].SetAsNumeric32Bit(value);
    }

    public bool AccountExists() => Parameters["Account"].Exists();
    public long Account
    {
      get => Parameters["Account"].AsNumeric64Bit();
      set => Parameters["Account"].SetAsNumeric64Bit(value);
    }

    public bool BancCodeExists() => Parameters["BancCode"].Exists();
    /// <summary>
    /// The key "BancCode" must stay spelled this way to match the native parameter.
    /// </summary>
    public long BancCode
    {
      get => Parameters["BancCode"].AsNumeric64Bit();
      set => Parameters["BancCode"].SetAsNumeric64Bit(value);
    }

    public bool CardNoExists() => Parameters["CardNo"].Exists();
    public string CardNo
    {
      get => Parameters["CardNo"].AsString();
      set => Parameters["CardNo"].SetAsString(value);
    }

    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
      // The doc describes this as the start time of the transaction, stored in the packed time
      // format.
      get => Parameters["TimeStamp"].AsDateTime();
      set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
