// class ShiftReport @(#)ShiftReport.cs	1.7.5	25/05/15

using System;
using System.Runtime.InteropServices;


namespace TorvoZo.Parking.Hci
{
/// <summary>
/// Class ShiftReport.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("501E4065-3147-4057-A1D0-A786A0D8806E")]
public class ShiftReport : IShiftReport
{
   /// <summary>
   /// ShiftReport holds the device id and system currency shared by PayStationShiftReport and both
   /// automatic pay machine reports. The internal constructor leaves deviceId 0 and systemCurrency
   /// null.
   /// </summary>
   internal ShiftReport ()
   {
   }

   /// <summary>
   /// The currency string is stored as passed, with no format check.
   /// </summary>
   public ShiftReport (int deviceId, String systemCurrency)
   {
      this.deviceId       = deviceId;
      this.systemCurrency = systemCurrency;
   }

   public int DeviceId {
      get { return deviceId; }
   }

   public String SystemCurrency {
      get { return systemCurrency; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Private and written only by the constructor. Derived reports reach these values only through
   /// the properties.
   /// </summary>
   int    deviceId;
   String systemCurrency;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class PayStationShiftReport.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("C85CD5EB-2ACB-42cd-B753-B24CE0A2D507")]
public class PayStationShiftReport : ShiftReport, IPayStationShiftReport
{
   /// <summary>
   /// This internal constructor implicitly runs the internal ShiftReport constructor. All fields
   /// therefore stay at their defaults: decimals and ints 0, shiftRunning false, and beginOfShift
   /// the default DateTime.
   /// </summary>
   internal PayStationShiftReport ()
   {
   }

   /// <summary>
   /// Twenty arguments: the first two go to ShiftReport and the other eighteen are stored here.
   /// Long runs share one type, such as the five ints from numberOfCancelledTransactions to
   /// numberTicketsProduced and the four decimals from cashTurnover to amountDifferenceAdjustments.
   /// A reordering at a call site therefore compiles and puts amounts into the wrong fields.
   /// </summary>
   public PayStationShiftReport (int deviceId, String systemCurrency, decimal amountCash, decimal amountCheck, int numberChecks,
                                 bool shiftRunning, int personalId, DateTime beginOfShift, int numberOfCancelledTransactions, int numberAmountCancellations,
                                 int numberNilTicketsForces, int numberNewTickets, int numberTicketsProduced, decimal cashTurnover, decimal amountPaymentReceived,
                                 decimal amountPaymentGiven, decimal amountDifferenceAdjustments, decimal invoiceTurnover, int numberInvoiceRequests, decimal creditCardTurnover)
      : base (deviceId, systemCurrency)
   {
      // Every value is stored as passed and none is derived from another. For example,
      // amountPaymentReceived 50 and amountPaymentGiven 20 produce no 30 anywhere, and
      // cashTurnover is not checked against amountCash.
      this.amountCash = amountCash;
      this.amountCheck = amountCheck;
      this.numberChecks = numberChecks;
      this.shiftRunning = shiftRunning;
      this.personalId = personalId;
      this.beginOfShift = beginOfShift;
      this.numberOfCancelledTransactions = numberOfCancelledTransactions;
      this.numberAmountCancellations = numberAmountCancellations;
      this.numberNilTicketsForces = numberNilTicketsForces;
      this.numberNewTickets = numberNewTickets;
      this.numberTicketsProduced = numberTicketsProduced;
      this.cashTurnover = cashTurnover;
      this.amountPaymentReceived = amountPaymentReceived;
      this.amountPaymentGiven = amountPaymentGiven;
      this.amountDifferenceAdjustments = amountDifferenceAdjustments;
      this.invoiceTurnover = invoiceTurnover;
      this.numberInvoiceRequests = numberInvoiceRequests;
      this.creditCardTurnover = creditCardTurnover;
   }

   public decimal AmountCash {
      get { return amountCash; }
   }

   public decimal AmountCheck {
      get { return amountCheck; }
   }

   public int NumberChecks {
      get { return numberChecks; }
   }

   /// <summary>
   /// Returned as passed. Nothing here relates it to BeginOfShift.
   /// </summary>
   public bool ShiftRunning {
      get { return shiftRunning; }
   }

   public int PersonalId {
      get { return personalId; }
   }

   /// <summary>
   /// The DateTime is returned exactly as supplied, with no conversion of its time zone or kind.
   /// </summary>
   public DateTime BeginOfShift {
      get { return beginOfShift; }
   }

   public int NumberOfCancelledTransactions {
      get { return numberOfCancelledTransactions; }
   }

   public int NumberAmountCancellations {
      get { return numberAmountCancellations; }
   }

   public int NumberNilTicketsForces {
      get { return numberNilTicketsForces; }
   }

   public int NumberNewTickets {
      get { return numberNewTickets; }
   }

   public int NumberTicketsProduced {
      get { return numberTicketsProduced; }
   }

   public decimal CashTurnover {
      get { return cashTurnover; }
   }

   public decimal AmountPaymentReceived {
      get { return amountPaymentReceived; }
   }

   public decimal AmountPaymentGiven {
      get { return amountPaymentGiven; }
   }

   public decimal AmountDifferenceAdjustments {
      get { return amountDifferenceAdjustments; }
   }

   public decimal InvoiceTurnover {
      get { return invoiceTurnover; }
   }

   public int NumberInvoiceRequests {
      get { return numberInvoiceRequests; }
   }

   public decimal CreditCardTurnover {
      get { return creditCardTurnover; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// All eighteen fields are private and set only by the constructor, so a report is a fixed
   /// snapshot.
   /// </summary>
   decimal amountCash;
   decimal amountCheck;
   int numberChecks;
   bool shiftRunning;
   int personalId;
   DateTime beginOfShift;
   int numberOfCancelledTransactions;
   int numberAmountCancellations;
   int numberNilTicketsForces;
   int numberNewTickets;
   int numberTicketsProduced;
   decimal cashTurnover;
   decimal amountPaymentReceived;
   decimal amountPaymentGiven;
   decimal amountDifferenceAdjustments;
   decimal invoiceTurnover;
   int numberInvoiceRequests;
   decimal creditCardTurnover;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class Cash.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("1705B8E9-B041-489a-9394-1E4BF74D27A9")]
public class Cash : ICash
{
   /// <summary>
   /// Cash describes one denomination of one currency: how many pieces there are and their value in
   /// the system currency. The internal constructor leaves currency null and the numbers 0.
   /// </summary>
   internal Cash ()
   {
   }

   /// <summary>
   /// amountInSystemCurrency is taken from the caller, not computed. With denomination 2 and
   /// quantity 10, nothing here produces 20; whatever amount is passed is what the property
   /// returns.
   /// </summary>
   public Cash (String currency, decimal denomination, int quantity, decimal amountInSystemCurrency)
   {
      this.currency               = currency;
      this.denomination           = denomination;
      this.quantity               = quantity;
      this.amountInSystemCurrency = amountInSystemCurrency;
   }

   public String Currency {
      get { return currency; }
   }

   public decimal Denomination {
      get { return denomination; }
   }

   public int Quantity {
      get { return quantity; }
   }

   public decimal AmountInSystemCurrency {
      get { return amountInSystemCurrency; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Only the constructor writes these private fields.
   /// </summary>
   String  currency;
   decimal denomination;
   int     quantity;
   decimal amountInSystemCurrency;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class Cash2.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("619F63B2-447A-4fae-BFEE-DD6561D8FC1A")]
public class Cash2
         : ICash2
{
   /// <summary>
   /// Cash2 does not derive from Cash. It repeats Cash's four fields and adds a rejected quantity
   /// and rejected amount.
   /// </summary>
   internal Cash2 ()
   {
   }

   /// <summary>
   /// amountRejected is stored independently. No code here multiplies quantityRejected by
   /// denomination or checks the result against it.
   /// </summary>
   public Cash2 (String currency, decimal denomination, int quantity,
                 decimal amountInSystemCurrency, int quantityRejected, decimal amountRejected)
   {
      this.currency               = currency;
      this.denomination           = denomination;
      this.quantity               = quantity;
      this.amountInSystemCurrency = amountInSystemCurrency;
      this.quantityRejected       = quantityRejected;
      this.amountRejected         = amountRejected;
   }

   public String Currency {
      get { return currency; }
   }

   public decimal Denomination {
      get { return denomination; }
   }

   public int Quantity {
      get { return quantity; }
   }

   public decimal AmountInSystemCurrency {
      get { return amountInSystemCurrency; }
   }

   public int QuantityRejected {
      get { return quantityRejected; }
   }

   public decimal AmountRejected {
      get { return amountRejected; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Only the constructor writes these fields.
   /// </summary>
   String  currency;
   decimal denomination;
   int     quantity;
   decimal amountInSystemCurrency;
   int     quantityRejected;
   decimal amountRejected;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class AutomaticPayMachineShiftReport.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("F8A1A07E-7571-476f-AB00-871316D123B4")]
public class AutomaticPayMachineShiftReport
    : ShiftReport, IAutomaticPayMachineShiftReport
{
   /// <summary>
   /// AutomaticPayMachineShiftReport adds, for each of several containers, a decimal total and,
   /// where present, an ICash array of its contents. With this internal constructor the arrays stay
   /// null, so MainCoinContainer, BankNoteContainer and Hopper throw NullReferenceException when
   /// called on such an instance.
   /// </summary>
   internal AutomaticPayMachineShiftReport ()
   {
   }

   /// <summary>
   /// The three arrays are stored by reference, not copied. If the caller later replaces an element
   /// of an array it passed in, later calls here show that change. The decimal totals are stored as
   /// given and are not summed from the arrays.
   /// </summary>
   public AutomaticPayMachineShiftReport (int deviceId, String systemCurrency, decimal amtBankNoteDispenser, decimal amtMainCoinContainer, ICash[] mainCoinContainer, decimal amBankNoteContainer, ICash[] bankNoteContainer, decimal amtHopper, ICash[] hopper)
      : base (deviceId, systemCurrency)
   {
      this.amtBankNoteDispenser = amtBankNoteDispenser;
      this.amtMainCoinContainer = amtMainCoinContainer;
      this.mainCoinContainer = mainCoinContainer;
      this.amBankNoteContainer = amBankNoteContainer;
      this.bankNoteContainer = bankNoteContainer;
      this.amtHopper = amtHopper;
      this.hopper = hopper;
   }

   public decimal AmtBankNoteDispenser {
      get { return amtBankNoteDispenser; }
   }

   public decimal AmtMainCoinContainer {
      get { return amtMainCoinContainer; }
   }

   /// <summary>
   /// Array.Clone returns a new array of the same length holding the same element references. A
   /// caller can reorder or replace entries in the copy without affecting this report, but both
   /// arrays share the ICash objects.
   /// </summary>
   public ICash[] MainCoinContainer () {
        return (ICash[])mainCoinContainer.Clone ();
   }

   public decimal AmBankNoteContainer {
      get { return amBankNoteContainer; }
   }

   /// <summary>
   /// Same shallow copy as MainCoinContainer, and it throws in the same way when the stored array
   /// is null.
   /// </summary>
   public ICash[] BankNoteContainer () {
        return (ICash[])bankNoteContainer.Clone ();
   }

   public decimal AmtHopper {
      get { return amtHopper; }
   }

   /// <summary>
   /// Same shallow copy as the other container accessors.
   /// </summary>
   public ICash[] Hopper () {
        return (ICash[])hopper.Clone ();
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Each array sits next to the decimal total for the same container. No code keeps the two
   /// consistent.
   /// </summary>
   decimal amtBankNoteDispenser;
   decimal amtMainCoinContainer;
   ICash [] mainCoinContainer;
   decimal amBankNoteContainer;
   ICash [] bankNoteContainer;
   decimal amtHopper;
   ICash [] hopper;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class AutomaticPayMachineShiftReport2.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("73959D86-A738-4276-B42F-660B52609F1E")]
public class AutomaticPayMachineShiftReport2 : ShiftReport, IAutomaticPayMachineShiftReport2
{
   /// <summary>
   /// AutomaticPayMachineShiftReport2 does not derive from AutomaticPayMachineShiftReport. It
   /// repeats that class's fields and adds a bank note dispenser array of ICash2, whose entries
   /// also carry rejected counts. The internal constructor leaves all four arrays null.
   /// </summary>
   internal AutomaticPayMachineShiftReport2 ()
   {
   }

   /// <summary>
   /// Ten positional arguments, with each total placed directly before its array. Like the first
   /// report, it stores all arrays by reference without copying them.
   /// </summary>
   public AutomaticPayMachineShiftReport2 (int deviceId, String systemCurrency, decimal amtBankNoteDispenser, ICash2[] bankNoteDispenser, decimal amtMainCoinContainer, ICash[] mainCoinContainer, decimal amBankNoteContainer, ICash[] bankNoteContainer, decimal amtHopper, ICash[] hopper)
      : base (deviceId, systemCurrency)
   {
      this.amtBankNoteDispenser = amtBankNoteDispenser;
      this.bankNoteDispenser = bankNoteDispenser;
      this.amtMainCoinContainer = amtMainCoinContainer;
      this.mainCoinContainer = mainCoinContainer;
      this.amBankNoteContainer = amBankNoteContainer;
      this.bankNoteContainer = bankNoteContainer;
      this.amtHopper = amtHopper;
      this.hopper = hopper;
   }

   public decimal AmtBankNoteDispenser {
      get { return amtBankNoteDispenser; }
   }

   /// <summary>
   /// Returns a shallow copy of the dispenser array, cast back from object to ICash2[]. It throws
   /// NullReferenceException if the array is null.
   /// </summary>
   public ICash2[] BankNoteDispenser () {
        return (ICash2[])bankNoteDispenser.Clone ();
   }

   public decimal AmtMainCoinContainer {
      get { return amtMainCoinContainer; }
   }

   /// <summary>
   /// Shallow copy, as in BankNoteDispenser.
   /// </summary>
   public ICash[] MainCoinContainer () {
        return (ICash[])mainCoinContainer.Clone ();
   }

   public decimal AmBankNoteContainer {
      get { return amBankNoteContainer; }
   }

   public ICash[] BankNoteContainer () {
        return (ICash[])bankNoteContainer.Clone ();
   }

   public decimal AmtHopper {
      get { return amtHopper; }
   }

   /// <summary>
   /// Shallow copy of the hopper contents. The totals are not recomputed from it.
   /// </summary>
   public ICash[] Hopper () {
        return (ICash[])hopper.Clone ();
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Only the constructor writes these fields.
   /// </summary>
   decimal amtBankNoteDispenser;
   ICash2 [] bankNoteDispenser;
   decimal amtMainCoinContainer;
   ICash [] mainCoinContainer;
   decimal amBankNoteContainer;
   ICash [] bankNoteContainer;
   decimal amtHopper;
   ICash [] hopper;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class CashLevel.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("44176D2F-E8F9-4b38-9B8E-BD23B15F2BB1")]
public class CashLevel : ICashLevel
{
   /// <summary>
   /// CashLevel carries the same device id and system currency as ShiftReport but does not derive
   /// from it. Its internal constructor leaves deviceId 0 and systemCurrency null.
   /// </summary>
   internal CashLevel ()
   {
   }

   public CashLevel (int deviceId, String systemCurrency)
   {
      this.deviceId       = deviceId;
      this.systemCurrency = systemCurrency;
   }

   public int DeviceId {
      get { return deviceId; }
   }

   public String SystemCurrency {
      get { return systemCurrency; }
   }

   #region Attributes ..........................................................
   int    deviceId;
   String systemCurrency;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class CurrencyAmount.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("D6D66855-6657-4cbe-B87C-A11465FB51BA")]
public class CurrencyAmount : ICurrencyAmount
{
   /// <summary>
   /// CurrencyAmount pairs an amount in one currency with the same amount expressed in the system
   /// currency.
   /// </summary>
   internal CurrencyAmount ()
   {
   }

   /// <summary>
   /// The conversion is done by the caller. For instance, an amount of 10 with an
   /// amountInSystemCurrency of 11 is stored as is, and no rate is applied or checked here.
   /// </summary>
   public CurrencyAmount (String currency, decimal amount, decimal amountInSystemCurrency)
   {
      this.currency      = currency;
      this.amount        = amount;
      this.amountInSystemCurrency = amountInSystemCurrency;
   }

   public String Currency {
      get { return currency; }
   }

   public decimal Amount {
      get { return amount; }
   }

   public decimal AmountInSystemCurrency {
      get { return amountInSystemCurrency; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// currency starts as null and stays null when the internal constructor is used.
   /// </summary>
   String  currency = null;
   decimal amount;
   decimal amountInSystemCurrency;
   #endregion Attributes .......................................................
}
}
