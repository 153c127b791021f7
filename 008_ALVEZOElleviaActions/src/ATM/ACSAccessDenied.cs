using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ACSAccessDenied
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID55: ACSName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ACS}, Default {Nothing}</para>
/// <para> - ID67: ACSNo - Type {32 bit signed}, AccessMode {ReadOnly}, Description {ACS ID}, Default {-1}</para>
/// <para> - ID29: Account - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Account number}, Default {Nothing}</para>
/// <para> - ID20: BancCode - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Bank code}, Default {Nothing}</para>
/// <para> - ID22: CardNo - Type {String}, AccessMode {ReadOnly}, Description {Card number}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the start of transaction}, Default {Nothing}</para>
/// <para> - ID68: Reason - Type {32 bit signed}, AccessMode {ReadOnly}, Description {Fail reason}, Default {0}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Typed wrapper for the "ACSAccessDenied" event. Only ACSName can be given at construction; the
  /// other parameters are set through properties.
  /// </summary>
  public class ACSAccessDenied : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets only ACSName. ACSNo defaults to -1 and Reason to 0 per the doc header.
    /// </summary>
    public ACSAccessDenied(string ACSName)
      : base("ACSAccessDenied")
    {
      this.ACSName = ACSName;
    }

    public ACSAccessDenied()
      : base("ACSAccessDenied")
    {
    }

    /// <summary>
    /// Wraps an existing native action. Use the ...Exists methods before trusting values that may
    /// be absent.
    /// </summary>
    public ACSAccessDenied(IGCoreAction nativeAction)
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
      // A value of -1 is the listed default, so it can mean no ACS number was supplied.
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
    /// The key is spelled "BancCode" in this action, unlike "BankCode" in ATMTransactionEx. The
    /// string must match the native definition.
    /// </summary>
    public long BancCode
    {
      get => Parameters["BancCode"].AsNumeric64Bit();
      set => Parameters["BancCode"].SetAsNumeric64Bit(value);
    }

    public bool CardNoExists() => Parameters["CardNo"].Exists();
    public string CardNo
    {
      // The card number is a string here, whereas ATMTransactionEx stores it as a 64-bit number.
      get => Parameters["CardNo"].AsString();
      set => Parameters["CardNo"].SetAsString(value);
    }

    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
      get => Parameters["TimeStamp"].AsDateTime();
      set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    public bool ReasonExists() => Parameters["Reason"].Exists();
    public int Reason
    {
      // The default of 0 is listed. The meaning of other values is not defined in this code.
      get => Parameters["Reason"].AsNumeric32Bit();
      set => Parameters["Reason"].SetAsNumeric32Bit(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
