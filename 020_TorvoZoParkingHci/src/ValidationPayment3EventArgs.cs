using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Eventargs class that contains the data of the respective payment for a ValidationPaid3-Event
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [ComVisible(false)]
  [Guid("258D4A3D-A0CD-48f6-9068-A748957841B9")]
  [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
  [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  public class ValidationPayment3EventArgs : Payment3EventArgs
  {
    /// <summary>
    /// Only the provider, the reduction amount and the manual-entry flag are stored beyond the base
    /// fields.
    /// </summary>
    private int validationProvider;
    private decimal reduction;
    private bool enteredManually;
    /// <summary>
    /// Reserved. Do not use.
    /// </summary>
    internal ValidationPayment3EventArgs(ValidationTransactionData3 e)
      : base(e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId, e.TimeOfPayment, e.PersonalId)
    {
      this.validationProvider = e.ValidationProvider;
      // The source field AmountOfTarifReduction is exposed as Reduction.
      this.reduction = e.AmountOfTarifReduction;
      this.enteredManually = e.ManuallyEntered;
    }
    /// <summary>
    /// Unique validation provider id
    /// </summary>
    public int ValidationProvider { get { return this.validationProvider; } }
    /// <summary>
    /// Amount of tariff reduction
    /// </summary>
    public decimal Reduction { get { return this.reduction; } }
    /// <summary>
    /// For values that are entitlement cards (tokens, jetons, value cards): flag that indicates if the ID of the entitlement card (value of EPC Code) was entered manually at the station
    /// </summary>
    public bool EnteredManually { get { return this.enteredManually; } }
  }
}
