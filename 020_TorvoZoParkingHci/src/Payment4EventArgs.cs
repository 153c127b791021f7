using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Base eventargs class for a payment event
  /// </summary>
  [ComVisible(false)]
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames")]
  [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
  [Guid("8E5CF669-5A83-4bae-A780-278ACA1E6766")]
  public class Payment4EventArgs : EventArgs
  {
    /// <summary>
    /// These are the identity fields shared by every version 4 payment, set once in the
    /// constructor.
    /// </summary>
    private string paymentId;
    private int positionId;
    private int carParkId;
    private int deviceId;
    private DateTime paidAt;
    private int personalId;

    /// <summary>
    /// Only subclasses inside the assembly create instances, each passing values taken from its own
    /// transaction data.
    /// </summary>
    internal Payment4EventArgs(string paymentId, int positionId, int carParkId, int deviceId, DateTime paidAt, int personalId)
    {
      // The payment ID is stored as a string, in the counter-event format described on PaymentId.
      this.paymentId = paymentId;
      this.positionId = positionId;
      this.carParkId = carParkId;
      this.deviceId = deviceId;
      this.paidAt = paidAt;
      // PersonalId can be either an event ID or an IU ID, depending on the device.
      this.personalId = personalId;
    }
    /// <summary>
    /// Gets the Unique payment id, e. g. counter event number in the format &quot;yyyymmdd-hhmmss-sssssssss(10)-(5)&quot;; 10 chars serial number; (5) counter event class
    /// </summary>
    public string PaymentId { get { return this.paymentId; } }
    /// <summary>
    /// Location identifier
    /// </summary>
    public int PositionId { get { return this.positionId; } }
    /// <summary>
    /// Unique Id of the car park
    /// </summary>
    public int CarParkId { get { return this.carParkId; } }
    /// <summary>
    /// Unique Id of the paystation (position)
    /// </summary>
    public int DeviceId { get { return this.deviceId; } }
    /// <summary>
    /// Date and time of when paystation event was generated
    /// </summary>
    public DateTime PaidAt { get { return this.paidAt; } }
    /// <summary>
    /// Paystation processing event with card issuing capability. This may be a EventID (12345) for events done at er92 (Cashier) or an IU ID (123456789) for events done at ER43.
    /// </summary>
    public int PersonalId { get { return this.personalId; } }
  }
}
