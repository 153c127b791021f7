using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a CashPaid3-Event
  /// </summary>
  [Guid("A255AF84-2B4B-4bd6-8F8C-857B696A8ECF")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  public class CashPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// Besides the standard-currency turnover, the class keeps its own array of per-currency
    /// turnovers.
    /// </summary>
    private decimal turnover;
    private ITurnover1[] foreignTurnover;

    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal CashPayment3EventArgs(CashTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      this.turnover = e.Turnover;
      // The array is cloned so that later changes to the source array do not change this event.
      // The clone is shallow, so the ITurnover1 elements are shared with the source.
      this.foreignTurnover = (ITurnover1[])e.TurnoverPerCurrency().Clone();
    }
    /// <summary>
    /// Gets the turnover in standard currency. Not filled for full cash boxes (they are counted in Yellos)! In that cases, the no. of stored notes and coins is indicated in the log file.
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }

    /// <summary>
    /// Returns a copy of the array, so a handler cannot replace entries in the stored array. The
    /// elements themselves are the same objects.
    /// </summary>
    public ITurnover1[] GetForeignTurnover()
    {
      return (ITurnover1[])this.foreignTurnover.Clone();
    }
  }
}
