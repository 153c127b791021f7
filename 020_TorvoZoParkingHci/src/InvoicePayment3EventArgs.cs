using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a InvoicePaid3-Event
  /// </summary>
  [Guid("36495FAB-E06A-4a20-81C0-90E303ACE402")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  public class InvoicePayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// ArticleId only has meaning for one transaction type, but it is copied for every invoice
    /// payment.
    /// </summary>
    private int articleId;
    private decimal turnover;
    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal InvoicePayment3EventArgs(InvoiceTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // Nothing else beyond the common base fields is kept.
      this.articleId = e.ArticleId;
      this.turnover = e.Turnover;
    }
    /// <summary>
    /// ID of the article (only for PaymentTransactionType 2)
    /// </summary>
    public int ArticleId { get { return this.articleId; } }
    /// <summary>
    /// Turnover in standard currency
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }
  }
}
