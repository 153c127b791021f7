/*
 * Holds one ticket validation. Unlike ValidationData1, it also keeps validationValueDate, and its
 * type is a ReservationValidationType2. Only the full constructor or deserialization sets the
 * values, and each property returns one field. COM clients reach it only through IValidationData2,
 * and the Guid fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("F2FBA204-5838-4d5f-8E0E-5B750063F626")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class ValidationData2: IValidationData2 
    {
    /// <summary>
    /// Internal, so outside code must use the full constructor. Here strings stay null, numbers 0
    /// and all three dates DateTime.MinValue.
    /// </summary>
    internal ValidationData2()
      {
      }
    
    /// <summary>
    /// Copies each argument unchecked, so dates in any order and any decimal value are kept as
    /// passed.
    /// </summary>
    public ValidationData2(TicketType1 ticketType, string key, int validationProvider, int validationSort, DateTime validationDate, string validationProviderId, ReservationValidationType2 validationType, decimal validationValue, DateTime validationValueDate, DateTime expirydate)
      {
      this.ticketType = ticketType;
      this.key = key;
      this.validationProvider = validationProvider;
      this.validationSort = validationSort;
      this.validationDate = validationDate;
      this.validationProviderId = validationProviderId;
      this.validationType = validationType;
      this.validationValue = validationValue;
      // Stored independently of validationDate and expirydate; the class does not order the three
      // dates.
      this.validationValueDate = validationValueDate;
      this.expirydate = expirydate;
      }

    TicketType1 ticketType;
    string      key;
    int         validationProvider;
    int         validationSort;
    DateTime    validationDate;
    string      validationProviderId;
    ReservationValidationType2 validationType;
    /// <summary>
    /// The class does not change the value according to validationType; for example, 5 stays 5
    /// whatever the type.
    /// </summary>
    decimal     validationValue;
    DateTime    validationValueDate;
    DateTime    expirydate;
    
    public TicketType1 TicketType           {get{return ticketType;}}
    public string Key                       {get{return key;}}
    public int ValidationProvider           {get{return validationProvider;}}
    public int ValidationSort               {get{return validationSort;}}
    public DateTime ValidationDate          {get{return validationDate;}}
    public string ValidationProviderId      {get{return validationProviderId;}}
    public ReservationValidationType2 ValidationType {get{return validationType;}}
    public decimal ValidationValue          {get{return validationValue;}}
    public DateTime ValidationValueDate     {get{return validationValueDate;}}
    public DateTime Expirydate              {get{return expirydate;}}
    }
  }
