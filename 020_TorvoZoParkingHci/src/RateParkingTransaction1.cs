/*
 * Holds the rating result for one parking transaction: ticket type and key, gross and net price,
 * gross and net turnover, rate number, grace period, and two end times. Only the full constructor
 * or deserialization sets the values, and the properties read them back unchanged. COM clients
 * reach it only through IRateParkingTransaction1.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("35867582-74B3-4a44-AB20-98E2D30CA795")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class RateParkingTransaction1: IRateParkingTransaction1 
    {
    /// <summary>
    /// Internal, so outside code must use the full constructor. Here the decimals stay 0, key stays
    /// null and both dates stay DateTime.MinValue.
    /// </summary>
    internal RateParkingTransaction1()
      {
      }
    
    public RateParkingTransaction1(TicketType1 ticketType, string key, decimal price, decimal netPrice, decimal turnover, decimal netTurnover, int rateNumber, GracePeriod gracePeriod, DateTime endOf, DateTime endOfRate)
      {
      this.ticketType = ticketType;
      this.key = key;
      // Gross and net values are both stored as passed. The class derives neither from the other,
      // so a price of 10 with netPrice 8 is kept exactly so.
      this.price = price;
      this.netPrice = netPrice;
      this.turnover = turnover;
      this.netTurnover = netTurnover;
      // Stored unchecked; any int, including 0 or a negative value, is accepted.
      this.rateNumber = rateNumber;
      this.gracePeriod = gracePeriod;
      // endOf and endOfRate are separate values; nothing here compares them or checks them against
      // each other.
      this.endOf = endOf;
      this.endOfRate = endOfRate;
      }

    TicketType1 ticketType;
    string      key;
    decimal     price;
    decimal     netPrice;
    decimal     turnover;
    decimal     netTurnover;
    int         rateNumber;
    GracePeriod gracePeriod;
    DateTime    endOf;
    DateTime    endOfRate;
    
    public TicketType1 TicketType           {get{return ticketType;}}
    public string Key                       {get{return key;}}
    public decimal Price                    {get{return price;}}
    public decimal NetPrice                 {get{return netPrice;}}
    public decimal Turnover                 {get{return turnover;}}
    public decimal NetTurnover              {get{return netTurnover;}}
    public int RateNumber                   {get{return rateNumber;}}
    public GracePeriod GracePeriod          {get{return gracePeriod;}}
    public DateTime EndOf                   {get{return endOf;}}
    public DateTime EndOfRate               {get{return endOfRate;}}
    }
  }
