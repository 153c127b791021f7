using System;
using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
/// Alarm: ATMTransaction
/// <para>... this action is part of these well-known alarm sets: "ATM" "Critical" "Alarm" ...</para>
/// <para>... and has the following parameter(s) with some default value(s):</para>
/// <para> - ID30: ATMName - Type {String}, AccessMode {ReadOnly}, Description {Name of the ATM}, Default {Nothing}</para>
/// <para> - ID36: NewTransaction - Type {Boolean}, AccessMode {ReadOnly}, Description {New transaction?}, Default {No}</para>
/// <para> - ID69: Photostep - Type {32 bit signed}, AccessMode {ReadOnly}, Description {Id of photostep}, Default {0}</para>
/// <para> - ID66: ATMNo - Type {32 bit signed}, AccessMode {ReadOnly}, Description {ATM ID}, Default {-1}</para>
/// <para> - ID29: Account - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Account number}, Default {Nothing}</para>
/// <para> - ID20: BancCode - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Bank code}, Default {Nothing}</para>
/// <para> - ID22: CardNo - Type {String}, AccessMode {ReadOnly}, Description {Card number}, Default {Nothing}</para>
/// <para> - ID4: TAN1 - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Transaction number for start of transaction}, Default {Nothing}</para>
/// <para> - ID5: TAN2 - Type {Numeric 64bit}, AccessMode {ReadOnly}, Description {Transaction number for end of transaction}, Default {Nothing}</para>
/// <para> - ID6: TimeStamp1 - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the start of transaction}, Default {Nothing}</para>
/// <para> - ID7: TimeStamp2 - Type {Date-Time}, AccessMode {ReadOnly}, Description {Date and time of the end of transaction}, Default {Nothing}</para>
/// <para> - ID41: Amount - Type {Numeric float}, AccessMode {ReadOnly}, Description {Sum of payment}, Default {0}</para>
/// <para> - ID42: Currency - Type {String}, AccessMode {ReadOnly}, Description {Currency}, Default {Nothing}</para>
/// </summary>
namespace ALVEZO.Ellevia.Actions.ATM
{
  /// <summary>
  /// Typed wrapper for "ATMTransaction". A transaction has a start and an end pair: TAN1 with
  /// TimeStamp1, and TAN2 with TimeStamp2.
  /// </summary>
  public class ATMTransaction : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Only ATMName, NewTransaction and Photostep are set here. All other parameters keep their
    /// listed defaults or stay unset.
    /// </summary>
    public ATMTransaction(
      string ATMName,
      bool NewTransaction,
      int Photostep)
      : base("ATMTransaction")
    {
      this.ATMName = ATMName;
      this.NewTransaction = NewTransaction;
      this.Photostep = Photostep;
    }

    /// <summary>
    /// Creates the action with nothing set. NewTransaction then defaults to false and Photostep to
    /// 0, per the doc header.
    /// </summary>
    public ATMTransaction()
      : base("ATMTransaction")
    {
    }

    /// <summary>
    /// Wraps an existing native action. Fields of a partial transaction may be missing, so check
    /// with the ...Exists methods.
    /// </summary>
    public ATMTransaction(IGCoreAction nativeAction)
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

    public bool NewTransactionExists() => Parameters["NewTransaction"].Exists();
    public bool NewTransaction
    {
      // Marks whether this event begins a new transaction rather than continuing the current one.
      get => Parameters["NewTransaction"].AsBoolean();
      set => Parameters["NewTransaction"].SetAsBoolean(value);
    }

    public bool PhotostepExists() => Parameters["Photostep"].Exists();
    public int Photostep
    {
      // Identifies the photo step. The listed default is 0.
      get => Parameters["Photostep"].AsNumeric32Bit();
      set => Parameters["Photostep"].SetAsNumeric32Bit(value);
    }

    public bool ATMNoExists() => Parameters["ATMNo"].Exists();
    public int ATMNo
    {
      // A value of -1 is the listed default, meaning no ATM number was given.
      get => Parameters["ATMNo"].AsNumeric32Bit();
      set => Parameters["ATMNo"].SetAsNumeric32Bit(value);
    }

    public bool AccountExists() => Parameters["Account"].Exists();
    public long Account
    {
      get => Parameters["Account"].AsNumeric64Bit();
      set => Parameters["Account"].SetAsNumeric64Bit(value);
    }

    public bool BancCodeExists() => Parameters["BancCode"].Exists();
    public long BancCode
    {
      // The key is "BancCode" here, but "BankCode" in ATMTransactionEx. Keep each string as it is.
      get => Parameters["BancCode"].AsNumeric64Bit();
      set => Parameters["BancCode"].SetAsNumeric64Bit(value);
    }

    public bool CardNoExists() => Parameters["CardNo"].Exists();
    public string CardNo
    {
      // The card number is a string in this action but a 64-bit number in ATMTransactionEx.
      get => Parameters["CardNo"].AsString();
      set => Parameters["CardNo"].SetAsString(value);
    }

    public bool TAN1Exists() => Parameters["TAN1"].Exists();
    public long TAN1
    {
      // Transaction number at the start of the transaction; it pairs with TimeStamp1.
      get => Parameters["TAN1"].AsNumeric64Bit();
      set => Parameters["TAN1"].SetAsNumeric64Bit(value);
    }

    public bool TAN2Exists() => Parameters["TAN2"].Exists();
    public long TAN2
    {
      // Transaction number at the end of the transaction; it pairs with TimeStamp2.
      get => Parameters["TAN2"].AsNumeric64Bit();
      set => Parameters["TAN2"].SetAsNumeric64Bit(value);
    }

    public bool TimeStamp1Exists() => Parameters["TimeStamp1"].Exists();
    public DateTimeOffset TimeStamp1
    {
      // Start time of the transaction. It may be set while TimeStamp2 is still absent.
      get => Parameters["TimeStamp1"].AsDateTime();
      set => Parameters["TimeStamp1"].SetAsDateTime(value);
    }

    public bool TimeStamp2Exists() => Parameters["TimeStamp2"].Exists();
    public DateTimeOffset TimeStamp2
    {
      // End time of the transaction. Check TimeStamp2Exists before comparing it with TimeStamp1.
      get => Parameters["TimeStamp2"].AsDateTime();
      set => Parameters["TimeStamp2"].SetAsDateTime(value);
    }

    public bool AmountExists() => Parameters["Amount"].Exists();
    public double Amount
    {
      // Held as a double, so amounts are not exact decimals. The listed default is 0.
      get => Parameters["Amount"].AsNumericFloat();
      set => Parameters["Amount"].SetAsNumericFloat(value);
    }

    public bool CurrencyExists() => Parameters["Currency"].Exists();
    public string Currency
    {
      // Free-text currency field. No format is enforced by this class.
      get => Parameters["Currency"].AsString();
      set => Parameters["Currency"].SetAsString(value);
    }

    #endregion
  }

}

#pragma warning restore SA1600 // Elements must be documented
