using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a CreditCardPaid3-Event
  /// </summary>
  [Guid("2CA4AB8D-0994-4adb-B33E-02D62260BD95")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  public class CreditCardPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// The card number is stored exactly as received from the source, with its leading digits
    /// masked there by '#' characters.
    /// </summary>
    private string cCNumber;
    private string cCCompany;
    private DateTime cCExpiration;
    private decimal turnover;
    private string ccTransactionNumber;
    private bool enteredManually;
    private bool isBalanced;

    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal CreditCardPayment3EventArgs(CreditCardTransactionData3 e)
      : base(e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // The wire names (CcNumber, CcExpDate, AccountBalancing) differ from the public property
      // names.
      this.cCNumber = e.CcNumber;
      this.cCCompany = e.CcCompany;
      this.cCExpiration = e.CcExpDate;
      this.turnover = e.Turnover;
      this.ccTransactionNumber = e.CcTransactionNumber;
      this.enteredManually = e.ManuallyEntered;
      // A true value marks a balancing transaction rather than a regular charge, so the turnover
      // should be read with that in mind.
      this.isBalanced = e.AccountBalancing;
    }
    /// <summary>
    /// Credit card number. The first digits are replaced with '#' characters.
    /// </summary>
    public string CCNumber { get { return this.cCNumber; } }
    /// <summary>
    /// Credit card company
    /// </summary>
    public string CCCompany { get { return this.cCCompany; } }
    /// <summary>
    /// Credit card expiration date
    /// </summary>
    public DateTime CCExpiration { get { return this.cCExpiration; } }
    /// <summary>
    /// Turnover in standard currency
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }
    /// <summary>
    /// Credit card transaction number (or cvt number)
    /// </summary>
    public string CCTransactionNumber { get { return this.ccTransactionNumber; } }
    /// <summary>
    /// For credit card payments, flag that indicates if credit card number was entered manually at the station
    /// </summary>
    public bool EnteredManually { get { return this.enteredManually; } }
    /// <summary>
    /// Flag that indicates if credit card transactions contained in this package are 'balancing transactions' (negating a failed operation) or regular credit card charges.
    /// </summary>
    public bool IsBalanced { get { return this.isBalanced; } }
  }
}
