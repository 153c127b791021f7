using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a OtherPaid3-Event
  /// </summary>
  [Guid("1ECB7E67-69CA-4457-87E8-0C07B6E3C3E6")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  public class OtherPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// The fields are set only in the constructor, giving an immutable record of a payment that is
    /// neither parking nor sale.
    /// </summary>
    private bool aborted;
    private PaymentTransactionType2 paymentTransactionType;
    private Decimal price;
    private Decimal netPrice;
    private Decimal turnover;
    private Decimal netTurnover;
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
    internal OtherPayment3EventArgs(OtherPaymentTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // The payment ID comes from TransactionId, while parking payments use PaymentTransactionId.
      this.aborted = e.PaymentAborted;
      // This uses PaymentTransactionType2, a different enum from the PaymentTransactionType1 used
      // for parking payments.
      this.paymentTransactionType = e.PaymentTransactionType;
      this.price = e.Price;
      this.netPrice = e.NetPrice;
      this.turnover = e.Turnover;
      this.netTurnover = e.NetTurnover;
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
    /// Flag for the type of transaction
    /// </summary>
    public PaymentTransactionType2 PaymentTransactionType { get { return this.paymentTransactionType; } }
    /// <summary>
    /// Price (gross)
    /// </summary>
    public decimal Price { get { return this.price; } }
    /// <summary>
    /// Price (net)
    /// </summary>
    public decimal NetPrice { get { return this.netPrice; } }
    /// <summary>
    /// Turnover (gross)
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }
    /// <summary>
    /// Turnover (net)
    /// </summary>
    public decimal NetTurnover { get { return this.netTurnover; } }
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
