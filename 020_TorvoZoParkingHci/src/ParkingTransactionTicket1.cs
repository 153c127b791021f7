/*
 * Holds one parking transaction ticket: the ticket type and key, transaction id, car park, entry
 * and exit device with their times, last payment and rate end times, transaction type, a
 * country/province/type/number group, and a reservation key. Only the full constructor or
 * deserialization sets the fields, and each property reads one field back. COM clients reach it
 * only through IParkingTransactionTicket1, and the Guid fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("4135394A-E82A-4617-ADF7-88F4372E1B21")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class ParkingTransactionTicket1: IParkingTransactionTicket1 
    {
    /// <summary>
    /// Internal, so outside code must supply every value. Here strings and reservationKey stay
    /// null, ints stay 0 and every DateTime stays DateTime.MinValue.
    /// </summary>
    internal ParkingTransactionTicket1()
      {
      }
    
    /// <summary>
    /// Copies each argument straight into its field without checks. For example, a timeOfExit
    /// earlier than timeOfEntry is stored as given.
    /// </summary>
    public ParkingTransactionTicket1(TicketType1 ticketType, string key, string transactionId, int carParkId, int deviceIdEntry, DateTime timeOfEntry, int deviceIdExit, DateTime timeOfExit, DateTime timeOfLastPayment, DateTime timeOfRateEnd, TransactionType transactionType, string country, string province, int type, string number, IReservationKey3 reservationKey)
      {
      this.ticketType = ticketType;
      this.key = key;
      this.transactionId = transactionId;
      this.carParkId = carParkId;
      this.deviceIdEntry = deviceIdEntry;
      this.timeOfEntry = timeOfEntry;
      this.deviceIdExit = deviceIdExit;
      this.timeOfExit = timeOfExit;
      this.timeOfLastPayment = timeOfLastPayment;
      this.timeOfRateEnd = timeOfRateEnd;
      this.transactionType = transactionType;
      this.country = country;
      this.province = province;
      this.type = type;
      this.number = number;
      this.reservationKey = reservationKey;
      }

    TicketType1 ticketType;
    string      key;
    string      transactionId;
    int         carParkId;
    /// <summary>
    /// Entry and exit each have a device id paired with a time; the class keeps the pairs separate
    /// and computes no duration from them.
    /// </summary>
    int         deviceIdEntry;
    DateTime    timeOfEntry;
    int         deviceIdExit;
    DateTime    timeOfExit;
    /// <summary>
    /// Last payment and rate end are stored independently; nothing here orders them against entry
    /// or exit.
    /// </summary>
    DateTime    timeOfLastPayment;
    DateTime    timeOfRateEnd;
    TransactionType transactionType;
    string      country;
    string      province;
    /// <summary>
    /// Kept with country, province and number as given; the class does not interpret this int.
    /// </summary>
    int         type;
    string      number;
    /// <summary>
    /// Held by reference, so changes made through that object show up through ReservationKey.
    /// </summary>
    IReservationKey3  reservationKey;
    
    public TicketType1 TicketType           {get{return ticketType;}}
    public string Key                       {get{return key;}}
    public string TransactionId             {get{return transactionId;}}
    public int CarParkId                    {get{return carParkId;}}
    public int DeviceIdEntry                {get{return deviceIdEntry;}}
    public DateTime TimeOfEntry             {get{return timeOfEntry;}}
    public int DeviceIdExit                 {get{return deviceIdExit;}}
    public DateTime TimeOfExit              {get{return timeOfExit;}}
    public DateTime TimeOfLastPayment       {get{return timeOfLastPayment;}}
    public DateTime TimeOfRateEnd           {get{return timeOfRateEnd;}}
    public TransactionType TransactionType  {get{return transactionType;}}
    public string Country                   {get{return country;}}
    public string Province                  {get{return province;}}
    public int Type                         {get{return type;}}
    public string Number                    {get{return number;}}
    /// <summary>
    /// Returns the stored reference itself, not a copy.
    /// </summary>
    public IReservationKey3 ReservationKey   {get{return reservationKey;}}
    }
  }
