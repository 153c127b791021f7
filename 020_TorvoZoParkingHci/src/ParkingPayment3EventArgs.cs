using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a ParkingPaid3-Event
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1025:ReplaceRepetitiveArgumentsWithParamsArray", MessageId = "")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [Guid("07AFD58D-6F71-46F9-A05A-7BDCAF6FB4C0")]
  public class ParkingPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// The fields are set only in the constructor and have no setters, so each instance is a fixed
    /// snapshot of one parking payment.
    /// </summary>
    private bool aborted;
    private Decimal price;
    private Decimal netPrice;
    private Decimal turnover;
    private Decimal netTurnover;
    private int rateId;
    private PaymentTransactionType1 paymentTransactionType;
    private string parkingTransactionId;
    private int invoiceProduced;
    private int invoiceId;
    private string invoiceTxt;
    private string name;
    private string street;
    private string city;
    private string taxNo;

    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal ParkingPayment3EventArgs(ParkingPaymentTransactionData3 e)
    : base(e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // Each value is copied from the transaction data once, so later changes to that data object
      // do not reach handlers.
      this.aborted = e.PaymentAborted;
      this.price = e.Price;
      this.netPrice = e.NetPrice;
      this.turnover = e.Turnover;
      this.netTurnover = e.NetTurnover;
      // The wire field is named RateNumber but is exposed as RateId.
      this.rateId = e.RateNumber;
      this.paymentTransactionType = e.PaymentTransactionType;
      // This is the ticket or portal transaction ID. It is separate from the payment ID that the
      // base class takes from PaymentTransactionId.
      this.parkingTransactionId = e.ParkingTransactionId;
      // The customer fields below only carry data when this value is not 0.
      this.invoiceProduced = e.InvoiceProduced;
      this.invoiceId = e.InvoiceId;
      this.invoiceTxt = e.InvoiceTxt;
      this.name = e.Name;
      this.street = e.Street;
      this.city = e.City;
      this.taxNo = e.TaxNo;
    }
    /// <summary>
    /// Flag that indicates if the user has aborted the payment or if it was completed. In the former case, a reduced or resumed payment will issued
    /// </summary>
    public bool Aborted { get { return this.aborted; } }
    /// <summary>
    /// Price (gross)
    /// </summary>
    public Decimal Price { get { return this.price; } }
    /// <summary>
    /// Price (net)
    /// </summary>
    public Decimal NetPrice { get { return this.netPrice; } }
    /// <summary>
    /// Turnover (gross)
    /// </summary>
    public Decimal Turnover { get { return this.turnover; } }
    /// <summary>
    /// Turnover (net)
    /// </summary>
    public Decimal NetTurnover { get { return this.netTurnover; } }
    /// <summary>
    /// Gets or sets the no of the applied rate. The rates may vary due to type of day (holiday / week day) and could apply certain limitations.
    /// </summary>
    public int RateId { get { return this.rateId; } }
    /// <summary>
    /// Flag for the type of transaction
    /// </summary>
    public PaymentTransactionType1 PaymentTransactionType { get { return this.paymentTransactionType; } }
    /// <summary>
    /// For a normal parking transaction, this parameter contains the unique ID of the parking ticket. If the ID of a remote portal ticket is used, this parameter contains the generated transaction ID of the remote portal.
    /// </summary>
    public string ParkingTransactionId { get { return this.parkingTransactionId; } }
    /// <summary>
    /// Is 0 when no invoice is produced, 1 when invoice shall be produced and 2 when invoice was produced automatically.
    /// </summary>
    public int InvoiceProduced { get { return this.invoiceProduced; } }
    /// <summary>
    /// Inovice number
    /// </summary>
    public int InvoiceId { get { return this.invoiceId; } }
    /// <summary>
    /// Reserved for future use
    /// </summary>
    public string InvoiceTxt { get { return this.invoiceTxt; } }
    /// <summary>
    /// Customer name (only filled when property <see cref="InvoiceProduced"/> isn't 0)
    /// </summary>
    public string Name { get { return this.name; } }
    /// <summary>
    /// Customer street (only filled when property <see cref="InvoiceProduced"/> isn't 0)
    /// </summary>
    public string Street { get { return this.street; } }
    /// <summary>
    /// Customer city (only filled when property <see cref="InvoiceProduced"/> isn't 0)
    /// </summary>
    public string City { get { return this.city; } }
    /// <summary>
    /// Customer VAT number (only filled when property <see cref="InvoiceProduced"/> isn't 0)
    /// </summary>
    public string TaxNo { get { return this.taxNo; } }
  }
}
