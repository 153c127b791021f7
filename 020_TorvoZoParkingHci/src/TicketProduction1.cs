using System;

namespace TorvoZo.Parking.Hci
{

    /// <summary>
    /// Provides data for the TicketProduced event of the
    /// TicketProduction1 class.
    /// </summary>
  [System.Runtime.InteropServices.Guid("FE97C8AA-0ECD-40ff-B823-86A053E66F57")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	[System.Runtime.InteropServices.ComVisible(false)]
  public class TicketProduced1EventArgs : EventArgs
  {
    /// <summary>
    /// Both values are copied out of the message, so the event args keep no reference to the
    /// incoming data.
    /// </summary>
    internal TicketProduced1EventArgs(TicketProducedData1 d)
    {
      this.deviceId = d.DeviceId;
      this.eventCode = d.EventCode;
    }

    /// <summary>
    /// Gets the ID of the deviceId that has produced a ticket.
    /// </summary>
    public int DeviceId
    {
      get
      {
        return this.deviceId;
      }
    }

    /// <summary>
    /// Gets the event code that describes why a ticket was produced.
    /// </summary>
    public int EventCode
    {
      get
      {
        return this.eventCode;
      }
    }


    private int deviceId;
    private int eventCode;
  }

  /// <summary>
  /// Repesents a group of functionality related to ticket production.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("39B79121-DC2B-447f-99B3-52EF2269D028")]
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class TicketProduction1 : MessageGroup, ITicketProduction1
  {
    /// <summary>
    /// Ticket production uses ParameterRanges1, not the newer range sets.
    /// </summary>
    private ParameterRanges1 check = ParameterRanges1.Ranges;

    internal TicketProduction1(Facility facility)
      : base(facility, MessageGroupType.TicketProduction, 1)
    {
    }


    /// <summary>
    /// Event raised when a new ticket has been produced.
    /// </summary>
    public event TicketProduced1EventHandler TicketProduced;

    
    /// <summary>
    /// Sends some kind of automatic event trigger to a certain ParkingDevice.
    /// </summary>
    /// <remarks>
    /// This should produce a ticket on the device specified.  Using the ArticleID of the ticket
    /// to be produced.
    /// </remarks>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <param name="deviceId">ID of DecentrlizedDevice.</param>
    /// <param name="articleId">The ArticleID of the ticket to be produced.</param>
    public void ProduceTicket(int deviceId, int articleId)
    {
      // Both ids are checked before the dialog is built, so an out-of-range id never produces a
      // message.
      this.check.DeviceId(deviceId);
      this.check.ArticleId(articleId);

      Dialog d = new Dialog(this, new ProduceTicket1(deviceId, articleId));
      d.Execute(10000);
    }

    /// <summary>
    /// Called for messages the server sends without a request. Only TicketProducedData1 is expected
    /// here; any other type is treated as an internal error.
    /// </summary>
    protected override void ProcessRequest(MessageData request)
    {
      TicketProduced1EventArgs e;
      if(request is TicketProducedData1)
      {
        e = new TicketProduced1EventArgs(request as TicketProducedData1);
      }
      else
      {
        throw new HciInternalException();
      }
      // The event is raised on the thread that handled the incoming message.
      this.onTicketProduced(e);
    }

    private void onTicketProduced(TicketProduced1EventArgs e)
    {
      // With no handler attached, the notification is dropped.
      if(this.TicketProduced != null)
        this.TicketProduced(this, e);
    }
  }
}
