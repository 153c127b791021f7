using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a TokenPaid3-Event
  /// </summary>
  [Guid("3FDBED6D-E0A9-471a-8CFE-10DCA556BA0F")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  public class TokenPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// Only the turnover is stored for token payments.
    /// </summary>
    private decimal turnover;
    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal TokenPayment3EventArgs(TokenTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // Copied once, so the value does not change after the event is raised.
      this.turnover = e.Turnover;
    }
    /// <summary>
    /// Gets the turnover in standard currency
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }
  }
}
