/*
 * Holds one validation applied to a ticket: ticket type and key, provider number and sort,
 * validation date, provider id string, validation type and value, and an expiry date. Only the
 * full constructor or deserialization sets the values, and each property returns one field. COM
 * clients reach it only through IValidationData1, and the Guid fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("0437B944-664B-43e0-84A7-EA89477842FD")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class ValidationData1: IValidationData1 
    {
    /// <summary>
    /// Internal, so outside code must supply every value. Here strings stay null, numbers 0 and
    /// both dates DateTime.MinValue.
    /// </summary>
    internal ValidationData1()
      {
      }
    
    /// <summary>
    /// Copies the arguments unchecked. For example, an expirydate before validationDate is stored
    /// as given.
    /// </summary>
    public ValidationData1(TicketType1 ticketType, string key, int validationProvider, int validationSort, DateTime validationDate, string validationProviderId, ReservationValidationType validationType, decimal validationValue, DateTime expirydate)
      {
      this.ticketType = ticketType;
      this.key = key;
      this.validationProvider = validationProvider;
      this.validationSort = validationSort;
      this.validationDate = validationDate;
      this.validationProviderId = validationProviderId;
      this.validationType = validationType;
      this.validationValue = validationValue;
      this.expirydate = expirydate;
      }

    TicketType1 ticketType;
    string      key;
    /// <summary>
    /// The int provider and the string validationProviderId are separate fields; nothing here links
    /// one to the other.
    /// </summary>
    int         validationProvider;
    int         validationSort;
    DateTime    validationDate;
    string      validationProviderId;
    ReservationValidationType validationType;
    /// <summary>
    /// A decimal stored as given; the class does not interpret it by validationType.
    /// </summary>
    decimal     validationValue;
    DateTime    expirydate;
    
    public TicketType1 TicketType           {get{return ticketType;}}
    public string Key                       {get{return key;}}
    public int ValidationProvider           {get{return validationProvider;}}
    public int ValidationSort               {get{return validationSort;}}
    public DateTime ValidationDate          {get{return validationDate;}}
    public string ValidationProviderId      {get{return validationProviderId;}}
    public ReservationValidationType ValidationType {get{return validationType;}}
    public decimal ValidationValue          {get{return validationValue;}}
    public DateTime Expirydate              {get{return expirydate;}}
    }
  }
