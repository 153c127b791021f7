using System;

namespace TorvoZo.Parking.Hci
{

  /// <summary>
  /// Provides data for the TicketProduced event of the
  /// TicketProduction2 class.
  /// </summary>
  [System.Runtime.InteropServices.Guid("478BBD37-B514-437b-B9F0-AEEE98EBDF93")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
  [System.Runtime.InteropServices.ComVisible(false)]
  public class TicketProduced2EventArgs : EventArgs
  {
    /// <summary>
    /// Both values are copied out of the message, so the event args keep no reference to the
    /// incoming data.
    /// </summary>
    internal TicketProduced2EventArgs(TicketProducedData2 d)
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
  /// Represents a group of functionality related to ticket production.
  /// </summary>
  [System.Runtime.InteropServices.Guid("37BEFAD3-C8CC-4072-9A77-8B4615E9E150")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class TicketProduction2 : MessageGroup, ITicketProduction2
  {
    /// <summary>
    /// Version 2 still validates with ParameterRanges1, so its limits match version 1.
    /// </summary>
    private ParameterRanges1 check = ParameterRanges1.Ranges;

    internal TicketProduction2(Facility facility)
      : base(facility, MessageGroupType.TicketProduction, 2)
    {
    }


    /// <summary>
    /// Event raised when a new ticket has been produced.
    /// </summary>
    public event TicketProduced2EventHandler TicketProduced;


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

      Dialog d = new Dialog(this, new ProduceTicket2(deviceId, articleId));
      d.Execute(10000);
    }

    /// <summary>
    /// Called for messages the server sends without a request. Only TicketProducedData2 is
    /// accepted; any other type throws HciInternalException.
    /// </summary>
    protected override void ProcessRequest(MessageData request)
    {
      TicketProduced2EventArgs e;
      if(request is TicketProducedData2)
      {
        e = new TicketProduced2EventArgs(request as TicketProducedData2);
      }
      else
      {
        throw new HciInternalException();
      }
      this.onTicketProduced(e);
    }

    /// <summary>
    /// The delegate is read twice, so a handler removed on another thread between the null check
    /// and the call can cause a NullReferenceException.
    /// </summary>
    private void onTicketProduced(TicketProduced2EventArgs e)
    {
      if(this.TicketProduced != null)
        this.TicketProduced(this, e);
    }

    /// <summary>
    /// Allows a hotel supporting the system interface to simulate the issuing of an entrance ticket
    /// with additional information normally available only in the host.
    /// The Hotelticket provides information about the maximum length of stay, the room number
    /// of the client and the folio number of the host.
    /// </summary>
    public void ProducedHotelTicket(int deviceId, int articleId, int personalId, int lengthOfStay, string roomNumber, string folioNumber, string name, int numberOfTickets)
    {
      // All eight arguments are range-checked before anything is sent, so a single bad value stops
      // the whole request locally.
      this.check.DeviceId(deviceId);
      this.check.ArticleId(articleId);
      this.check.PersonalId(personalId);
      this.check.LengthOfStay(lengthOfStay);
      this.check.RoomNumber(roomNumber);
      this.check.FolioNumber(folioNumber);
      this.check.Name(name);
      this.check.NumberOfTickets(numberOfTickets);

      // The message carries numberOfTickets, so one request can cover several tickets; no response
      // data is read.
      Dialog d = new Dialog(this, new ProducedHotelTicket2(deviceId, articleId, personalId, lengthOfStay, roomNumber, folioNumber, name, numberOfTickets));
      d.Execute(10000);
    }
  }
}
