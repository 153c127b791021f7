using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a ElectronicPursePaid3-Event
  /// </summary>
  [Guid("5C63A5D1-829D-412f-9902-2B31449B82A5")]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  public class ElectronicPursePayment3EventArgs: Payment3EventArgs
  {
    /// <summary>
    /// Both values are copied from the e-purse transaction data when the event is built.
    /// </summary>
    private string company;
    private decimal turnover;
    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal ElectronicPursePayment3EventArgs(ElectronicPurseTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      // The source field EPurseCompany is exposed as Company.
      this.company = e.EPurseCompany;
      this.turnover = e.Turnover;
    }
    /// <summary>
    /// Electronic purse company (like 'Eurocard')
    /// </summary>
    public string Company { get { return this.company; } }
    /// <summary>
    /// Turnover in standard currency
    /// </summary>
    public decimal Turnover { get { return this.turnover; } }
  }
}
