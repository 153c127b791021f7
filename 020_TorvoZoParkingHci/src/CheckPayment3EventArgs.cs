using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a CheckPaid3-Event
  /// </summary>
  [Guid("52156FAB-2946-48b0-821F-EB01E406548F")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  public class CheckPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// Only the turnover is stored. All identity data lives in the base class.
    /// </summary>
    private decimal turnover;
    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal CheckPayment3EventArgs(CheckTransactionData3 e) 
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // Cheque payments expose just this amount beyond the common payment fields.
      this.turnover = e.Turnover;
    }
    /// <summary>
    /// Gets the turnover in standard currency. Not filled for full cash boxes (they are counted in Yellos)! In that cases, the no. of stored notes and coins is indicated in the log file.
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }
  }
}
