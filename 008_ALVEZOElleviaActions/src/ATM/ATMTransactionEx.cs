using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ATMTransactionEx
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID30: ATMName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ATM}, Default {Nothing}</para>
/// <para> - ID66: ATMNo - Type {32 bit signed}, AccessMode {ReadOnly}, Description {ID of the ATM}, Default {-1}</para>
/// <para> - ID67: ATMAction - Type {String}, AccessMode {ReadOnly}, Description {Action of the ATM}, Default {Nothing}</para>
/// <para> - ID31: Location - Type {String}, AccessMode {ReadOnly}, Description {Location of the ATM, e.g DEBER3101}, Default {Nothing}</para>
/// <para> - ID0: TimeStamp - Type {Date-Time}, AccessMode {ReadOnly}, Description {Dateand time of the occurrence}, Default {Nothing}</para>
/// <para> - ID20: BankCode - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Bank code}, Default {Nothing}</para>
/// <para> - ID22: CardNo - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Card number (not PAN)}, Default {Nothing}</para>
/// <para> - ID33: RecordNo - Type {32 bit signed}, AccessMode {ReadOnly}, Description {Number of transactionrecord}, Default {-1}</para>
/// <para> - ID41: Amount - Type {Numeric float}, AccessMode {ReadOnly}, Description {Amount}, Default {0}</para>
/// <para> - ID42: Currency - Type {String}, AccessMode {ReadOnly}, Description {Currency symbol}, Default {}</para>
/// <para> - ID72: BankName - Type {String}, AccessMode {ReadOnly}, Description {Name of the bank}, Default {}</para>
/// <para> - ID73: AvailableBalance - Type {Numeric float}, AccessMode {ReadOnly}, Description {Available balance}, Default {0}</para>
/// <para> - ID74: CurrentBalance - Type {Numeric float}, AccessMode {ReadOnly}, Description {Current balance}, Default {0}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Extended transaction event. It uses the key "BankCode", and it stores CardNo as a number
  /// rather than a string.
  /// </summary>
  public class ATMTransactionEx : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Sets only ATMName, ATMAction and Location. ATMNo and RecordNo keep their default of -1.
    /// </summary>
    public ATMTransactionEx(
      string ATMName,
      string ATMAction,
      string Location)
      : base("ATMTransactionEx")
    {
      this.ATMName = ATMName;
      this.ATMAction = ATMAction;
      this.Location = Location;
    }

    /// <summary>
    /// Creates the action with nothing set. The numeric balances default to 0 per the doc header.
    /// </summary>
    public ATMTransactionEx()
      : base("ATMTransactionEx")
    {
    }

    /// <summary>
    /// Wraps an existing native action; its parameters are read on demand.
    /// </summary>
    public ATMTransactionEx(IGCoreAction nativeAction)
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

    public bool ATMNoExists() => Parameters["ATMNo"].Exists();
    public int ATMNo
    {
      // A value of -1 is the listed default, meaning no ATM number was given.
      get => Parameters["ATMNo"].AsNumeric32Bit();
      set => Parameters["ATMNo"].SetAsNumeric32Bit(value);
    }

    public bool ATMActionExists() => Parameters["ATMAction"].Exists();
    public string ATMAction
    {
      // Free-text description of what the ATM did.
      get => Parameters["ATMAction"].AsString();
      set => Parameters["ATMAction"].SetAsString(value);
    }

    public bool LocationExists() => Parameters["Location"].Exists();
    public string Location
    {
      // Free-text location code of the ATM.
      get => Parameters["Location"].AsString();
      set => Parameters["Location"].SetAsString(value);
    }

    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
      // Stored in the packed time format with the time zone bias included.
      get => Parameters["TimeStamp"].AsDateTime();
      set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    public bool CurrencyExists() => Parameters["Currency"].Exists();
    public string Currency
    {
      get => Parameters["Currency"].AsString();
      // The listed default is empty, not unset, so an empty string may be a normal value here.
      set => Parameters["Currency"].SetAsString(value);
    }

    public bool BankNameExists() => Parameters["BankName"].Exists();
    public string BankName
    {
      get => Parameters["BankName"].AsString();
      // The listed default is empty, so an empty string may be a normal value here.
      set => Parameters["BankName"].SetAsString(value);
    }

    public bool BankCodeExists() => Parameters["BankCode"].Exists();
    public long BankCode
    {
      // The key must stay "BankCode". Other ATM actions use "BancCode", and the strings are not
      // interchangeable.
      get => Parameters["BankCode"].AsNumeric64Bit();
      set => Parameters["BankCode"].SetAsNumeric64Bit(value);
    }

    public bool CardNoExists() => Parameters["CardNo"].Exists();
    public long CardNo
    {
      // The card number is stored as a 64-bit integer, so leading zeros are not preserved.
      get => Parameters["CardNo"].AsNumeric64Bit();
      set => Parameters["CardNo"].SetAsNumeric64Bit(value);
    }

    public bool RecordNoExists() => Parameters["RecordNo"].Exists();
    public int RecordNo
    {
      // A value of -1 is the listed default, meaning there is no transaction record number.
      get => Parameters["RecordNo"].AsNumeric32Bit();
      set => Parameters["RecordNo"].SetAsNumeric32Bit(value);
    }

    public bool AmountExists() => Parameters["Amount"].Exists();
    public double Amount
    {
      // Held as a double. The listed default is 0.
      get => Parameters["Amount"].AsNumericFloat();
      set => Parameters["Amount"].SetAsNumericFloat(value);
    }

    public bool AvailableBalanceExists() => Parameters["AvailableBalance"].Exists();
    public double AvailableBalance
    {
      // Held as a double. Zero is also the default, so zero alone does not show that a balance was
      // reported.
      get => Parameters["AvailableBalance"].AsNumericFloat();
      set => Parameters["AvailableBalance"].SetAsNumericFloat(value);
    }

    public bool CurrentBalanceExists() => Parameters["CurrentBalance"].Exists();
    public double CurrentBalance
    {
      // Held as a double. Zero is also the default, so zero alone does not show that a balance was
      // reported.
      get => Parameters["CurrentBalance"].AsNumericFloat();
      set => Parameters["CurrentBalance"].SetAsNumericFloat(value);
    }

    #endregion
  }
}

#pragma warning restore SA1600 // Elements must be documented
