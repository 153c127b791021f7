using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a SalePaid3-Event
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  [Guid("F38A01C6-FC02-4b75-9D0C-3F1E4CCE747A")]
  public class SalePayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// The fields are written only by the constructor, so the sale payment is read-only for event
    /// handlers.
    /// </summary>
    private int invoiceId;
    private bool aborted;
    private decimal price;
    private decimal netPrice;
    private decimal turnover;
    private decimal netTurnover;
    private int articleId;
    private int numberOfItems;
    private bool isProduced;
    private bool isRecharged;
    private int invoiceProduced;
    private string invoiceTxt;
    private string name;
    private string street;
    private string city;
    private string taxNo;
    private bool isWithoutTax;
    private DateTime from;
    private DateTime until;
    private int personalId2;
    private string roomNumber;
    private string folioNumber;
    private decimal pricePerDay;
    private int ticketNumberFrom;
    private int ticketNumberUntil;

    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal SalePayment3EventArgs(SalePaymentTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // The meaning of InvoiceId (counter event or invoice) depends on the transaction type. It is
      // copied here without any check.
      this.invoiceId = e.InvoiceId;
      this.aborted = e.PaymentAborted;
      this.price = e.Price;
      this.netPrice = e.NetPrice;
      this.turnover = e.Turnover;
      this.netTurnover = e.NetTurnover;
      // ArticleId and NumberOfItems describe what was sold. Price and Turnover above hold the
      // money amounts.
      this.articleId = e.ArticleId;
      this.numberOfItems = e.NumberOfItems;
      // The produced and recharged flags only mean something for entitlement-card articles.
      this.isProduced = e.IsProduced;
      this.isRecharged = e.IsRecharged;
      this.invoiceProduced = e.InvoiceProduced;
      this.invoiceTxt = e.InvoiceTxt;
      this.name = e.Name;
      this.street = e.Street;
      this.city = e.City;
      this.taxNo = e.TaxNo;
      // When this is true, the net price and tax fields of the source are the relevant ones.
      this.isWithoutTax = e.IsWithoutTax;
      // From and Until are copied as DateTime values. Any "unlimited" marker in the source must
      // already have been turned into a DateTime before this point.
      this.from = e.From;
      this.until = e.Until;
      // PersonalId2 is kept separate from the PersonalId passed to the base class, because the
      // same guest input can affect both values.
      this.personalId2 = e.PersonalId2;
      this.roomNumber = e.RoomNumber;
      this.folioNumber = e.FolioNumber;
      this.pricePerDay = e.PricePerDay;
      // TicketNumberFrom and TicketNumberUntil are copied as a pair. No order between them is
      // checked here.
      this.ticketNumberFrom = e.TicketNumberFrom;
      this.ticketNumberUntil = e.TicketNumberUntil;
    }

    /// <summary>
    /// Gets or sets the unique ID of the counter event or invoice (dependent on PaymentTransactionType)
    /// </summary>
    public int InvoiceId { get { return this.invoiceId; } }
    /// <summary>
    /// Flag that indicates if the user has aborted the payment or if it was completed. In the former case, a reduced or resumed payment will issued
    /// </summary>
    public bool Aborted { get { return this.aborted; } }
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
    /// Sales item no of the item that was sold
    /// </summary>
    public int ArticleId { get { return this.articleId; } }
    /// <summary>
    /// No of items that were sold
    /// </summary>
    public int NumberOfItems { get { return this.numberOfItems; } }
    /// <summary>
    /// For articles with the property 'stored' (entitlement cards in that case): Flag that indicates whether the entitlement(s) belonging to this article was (were) aready produced by Servyou (i.e. the user must only hand it over to the customer) or if it must be produced locally (PC Client)
    /// </summary>
    public bool IsProduced { get { return this.isProduced; } }
    /// <summary>
    /// For articles that are entitlement cards: Flag that indicates if it is a new entitlement card (Person/Vehicle not contained in the database) or a recharged entitlement card (Person/Vehicle properties in database)
    /// </summary>
    public bool IsRecharged { get { return this.isRecharged; } }
    /// <summary>
    /// Is 0 when no invoice is produced, 1 when invoice shall be produced and 2 when invoice was produced automatically.
    /// </summary>
    public int InvoiceProduced { get { return this.invoiceProduced; } }
    /// <summary>
    /// Reserved for future use
    /// </summary>
    public string InvoiceTxt { get { return this.invoiceTxt; } }
    /// <summary>
    /// Customer name (only filled when property InvoiceProduced isn't 0)
    /// </summary>
    public string Name { get { return this.name; } }
    /// <summary>
    /// Customer street (only filled when property InvoiceProduced isn't 0)
    /// </summary>
    public string Street { get { return this.street; } }
    /// <summary>
    /// Customer city (only filled when property InvoiceProduced isn't 0)
    /// </summary>
    public string City { get { return this.city; } }
    /// <summary>
    /// Customer VAT number (only filled when property InvoiceProduced isn't 0)
    /// </summary>
    public string TaxNo { get { return this.taxNo; } }
    /// <summary>
    /// Flag that indicates if it article shall be sold without tax. If it is true the parameters ArticlePriceNetto and ArticleTaxPercent are filled
    /// </summary>
    public bool IsWithoutTax { get { return this.isWithoutTax; } }
    /// <summary>
    /// Start date of booking period of the article ('-' (=unlimited) or day with syntax 'yyyy-MM-dd HH:mm:ss')
    /// </summary>
    public DateTime From { get { return this.from; } }
    /// <summary>
    /// End date of booking period of the article ('-' (=unlimited) or day with syntax 'yyyy-MM-dd HH:mm:ss')
    /// </summary>
    public DateTime Until { get { return this.until; } }
    /// <summary>
    /// Guest id of the customer performing the purchase of the item at pay station. May be any string depending on the installation.
    /// Attention: Parameter has influence on two properties PersonalId2 (Yellos ID) and PersonalId (Event ID)
    /// </summary>
    public int PersonalId2 { get { return this.personalId2; } }
    /// <summary>
    /// Guest room number of the customer performing the purchase of the item at pay station. May be any string depending on the installation.
    /// </summary>
    public string RoomNumber { get { return this.roomNumber; } }
    /// <summary>
    /// Folio number of the customer performing the purchase of the item at pay station. May be any string depending on the installation.
    /// </summary>
    public string FolioNumber { get { return this.folioNumber; } }
    /// <summary>
    /// Price per day. May be any string depending on the installation.
    /// </summary>
    public decimal PricePerDay { get { return this.pricePerDay; } }
    /// <summary>
    /// Ticket number from of the customer performing the purchase of the item at pay station. May be any string depending on the installation.
    /// </summary>
    public int TicketNumberFrom { get { return this.ticketNumberFrom; } }
    /// <summary>
    /// Ticket number until of the customer performing the purchase of the item at pay station. May be any string depending on the installation.
    /// </summary>
    public int TicketNumberUntil { get { return this.ticketNumberUntil; } }
  }
}
