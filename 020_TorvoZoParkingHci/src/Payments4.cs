/*
 * Turns payment messages from the parking system into typed event-args objects and raises the Paid
 * event with them, one event per message. ProcessRequest is the incoming path: it picks the args
 * class by the message's runtime type and hands the result to onPaid. The EnableEvents overloads
 * are the outgoing path, sending a SendPaymentTransactionsAutomatically4 request through a Dialog
 * to select which payment groups are sent, for all car parks or for one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Globalization;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Communication with Servyou Software for Payment transactions at parking stations.
  /// </summary>
  [Guid("0E4A313C-3929-4e0b-8562-24B7462995DF")]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", MessageId = "TorvoZo.Parking.Hci")]
  [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  [ComVisible(false)]
  public sealed class Payments4: MessageGroup, IPayments4
  {
    /// <summary>
    /// Delegate list behind the Paid event; null while no handler is attached.
    /// </summary>
    private Payment4EventHandler paidEventHandler;
    private ParameterRanges2 check = ParameterRanges2.Ranges;

    internal Payments4(Facility facility)
      : base(facility, MessageGroupType.Payments, 4)
    {
    }
    #region overrides
    #region Diagnosis
    /// <summary>
    /// Tests the message against each transaction-data type in turn, and the first match builds the
    /// args. A message of any other type throws HciInternalException, so no event is raised for it.
    /// </summary>
    protected override void ProcessRequest(MessageData request)
    {
      Payment4EventArgs e;

      if (request is ParkingPaymentTransactionData4)
        e = new ParkingPayment4EventArgs(request as ParkingPaymentTransactionData4);
      else if (request is SalePaymentTransactionData4)
        e = new SalePayment4EventArgs(request as SalePaymentTransactionData4);
      else if (request is OtherPaymentTransactionData4)
        e = new OtherPayment4EventArgs(request as OtherPaymentTransactionData4);
      else if (request is CashTransactionData4)
        e = new CashPayment4EventArgs(request as CashTransactionData4);
      else if (request is CheckTransactionData4)
        e = new CheckPayment4EventArgs(request as CheckTransactionData4);
      else if (request is CreditCardTransactionData4)
        e = new CreditCardPayment4EventArgs(request as CreditCardTransactionData4);
      else if (request is InvoiceTransactionData4)
        e = new InvoicePayment4EventArgs(request as InvoiceTransactionData4);
      else if (request is ValueCardTransactionData4)
        e = new ValueCardPayment4EventArgs(request as ValueCardTransactionData4);
      else if (request is ValidationTransactionData4)
        e = new ValidationPayment4EventArgs(request as ValidationTransactionData4);
      else if (request is TokenTransactionData4)
        e = new TokenPayment4EventArgs(request as TokenTransactionData4);
      else if (request is ElectronicPurseTransactionData4)
        e = new ElectronicPursePayment4EventArgs(request as ElectronicPurseTransactionData4);
      else if (request is IsoDiscountTransactionData4)
        e = new IsoDiscountPayment4EventArgs(request as IsoDiscountTransactionData4);
      else throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));

      // Handlers run synchronously inside this call, so an exception thrown by a handler leaves
      // ProcessRequest.
      this.onPaid(e);
    }
    #endregion
    #endregion

    #region Functions
    public void EnableEvents(bool parkingPayments, bool salesPayments, bool otherPayments, bool paymentMethods)
    {
      // ControlType.DefaultValue with car park 0 asks for the chosen groups without narrowing to
      // one car park.
      var request = new SendPaymentTransactionsAutomatically4(parkingPayments, salesPayments, otherPayments, paymentMethods, ControlType.DefaultValue, 0);
      var xmlControl = new Dialog(this, request);
      xmlControl.Execute(10000);
    }
    public void EnableEvents(bool parkingPayments, bool salesPayments, bool otherPayments, bool paymentMethods, int carParkId)
    {
      // The car park id goes through the shared range checker first, before any request is built
      // or sent.
      this.check.CarParkId(carParkId);

      // ControlType.CarPark makes the request apply to the given car park only.
      var request = new SendPaymentTransactionsAutomatically4(parkingPayments, salesPayments, otherPayments, paymentMethods, ControlType.CarPark, carParkId);
      var xmlControl = new Dialog(this, request);
      xmlControl.Execute(10000);
    }
    #endregion

    #region Events

    #region Paid
    /// <summary>
    /// This event will be raised when a payment has been done at a parking device.
    /// </summary>
    public event Payment4EventHandler Paid
    {
      // Synchronized on an instance accessor locks this object, so concurrent add and remove calls
      // take turns.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        paidEventHandler += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        paidEventHandler -= value;
      }
    }
    private void onPaid(Payment4EventArgs e)
    {
      // With no subscribers the event args are dropped and nothing else happens.
      if (this.paidEventHandler != null) this.paidEventHandler(this, e);
    }
    #endregion

    #endregion
  }
}
