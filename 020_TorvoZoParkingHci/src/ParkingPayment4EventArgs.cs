using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a ParkingPaid3-Event
  /// </summary>
  [Guid("8B60AAF2-80BB-4c9a-8B03-8366EDFC982B")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Design", "CA1025:ReplaceRepetitiveArgumentsWithParamsArray", MessageId = "")]
  public class ParkingPayment4EventArgs: Payment4EventArgs
  {
    /// <summary>
    /// This is the version 4 counterpart of the version 3 parking payment, with the same fields.
    /// Its fields are set only in the constructor.
    /// </summary>
    private bool aborted;
    private decimal price;
    private decimal netPrice;
    private decimal turnover;
    private decimal netTurnover;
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
    internal ParkingPayment4EventArgs(ParkingPaymentTransactionData4 e)
      : base(e.PaymentTransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // Values are copied once from the version 4 transaction data, so handlers see a fixed
      // snapshot.
      this.aborted = e.PaymentAborted;
      this.price = e.Price;
      this.netPrice = e.NetPrice;
      this.turnover = e.Turnover;
      this.netTurnover = e.NetTurnover;
      // The wire field RateNumber is exposed as RateId.
      this.rateId = e.RateNumber;
      this.paymentTransactionType = e.PaymentTransactionType;
      // This is the ticket or portal transaction ID, separate from the payment ID that comes from
      // PaymentTransactionId.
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
