/*
 * Four sealed versions of the reservation management message group turn calls on their interfaces
 * into protocol messages for one facility, send each through a Dialog and, for queries, check the
 * reply before returning it. A reservation is always identified by the triple of id type, id value
 * and reserved-from time, which becomes the message key for create, update, delete and lookup. The
 * factory, delete and query methods check their arguments against a shared ParameterRanges
 * instance first, and every Dialog.Execute call here receives 10000. CreateReservation and
 * UpdateReservation both read the concrete Reservation's backing fields, where null marks a value
 * never set: Create sends fixed defaults for those, while Update leaves them out of the message.
 */
using System;

namespace TorvoZo.Parking.Hci
{
  // Reservation management
  [System.Runtime.InteropServices.Guid("F8179D9F-83D8-4bd3-A846-D3B63AB92385")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public sealed class ReservationManagement1 : MessageGroup, IReservationManagement1
  {
    /// <summary>
    /// Range checker for version 1 arguments, taken from the static ParameterRanges1.Ranges
    /// instance. Its DateTimeMinValue is also the date CreateReservation sends for an unset expiry
    /// or overtime start.
    /// </summary>
    private ParameterRanges1 check = ParameterRanges1.Ranges;
    /// <summary>
    /// Only code in this assembly can build the group. It binds to one facility and registers with
    /// the base as message group type ReservationManagement, version 1. The facility's Id is later
    /// written into create and update messages.
    /// </summary>
    internal ReservationManagement1(Facility facility)
      : base(facility, MessageGroupType.ReservationManagement, 1)
    { }

    /// <summary>
    /// Builds a reservation in memory only; nothing reaches the parking system until
    /// CreateReservation is called with the result. The range checks run before the object is
    /// constructed.
    /// </summary>
    IReservation1 IReservationManagement1.NewReservation(ReservationIdentifierType1 idType, string idValue, DateTime reservedFrom, DateTime reservedUntil, string currency, int carParkId)
    {
      check.ReservationIdValue(idValue);
      check.ReservationCurrency(currency);
      check.ReservationIdValue(idValue);
      check.CarParkId(carParkId);

      // The value is checked under the name Reservation.ReservedUntil, with reservedFrom and
      // reservedUntil as the further arguments. Because the value equals the last argument,
      // reservedFrom is the only independent bound this call supplies.
      check.Check("Reservation.ReservedUntil", reservedUntil, reservedFrom, reservedUntil);
      return new Reservation(idType, idValue, reservedFrom, reservedUntil, currency, carParkId);
    }

    /// <summary>
    /// Creates a reservation from the key triple alone, and only the id value is range-checked. No
    /// end time, currency or car park id is given here.
    /// </summary>
    IReservation1 IReservationManagement1.NewBlankReservation(ReservationIdentifierType1 idType, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      return new Reservation(idType, idValue, reservedFrom);
    }

    /// <summary>
    /// Sends the whole reservation as one create message. The argument must be the concrete
    /// Reservation type: for any other IReservation1 the cast below yields null, and the first
    /// backing-field read throws NullReferenceException before anything is sent.
    /// </summary>
    void IReservationManagement1.CreateReservation(IReservation1 reservation)
    {
      Reservation impl = reservation as Reservation;

      // Each optional value is read through the interface only when its backing field is non-null;
      // otherwise a fixed default goes out: false, validation type Customer, 0.0m amounts, car
      // park 0, empty strings, check.DateTimeMinValue for dates and NotUsed for overtime
      // validation. ReservedUntil and Currency are passed with no such test. For example, a
      // reservation with only validationType set sends UseValidation true, that type and
      // ValidationValue 0.0m.
      CreateReservation1 message = new CreateReservation1(facility.Id,
        new ReservationKey1(reservation.IdType, reservation.IdValue, reservation.ReservedFrom),
        reservation.ReservedUntil,
        (impl.reserveSpace != null) ? reservation.ReserveSpace : false,
        (impl.validationType != null),
        (impl.validationType != null) ? reservation.ValidationType : ReservationValidationType.Customer,
        (impl.validationValue != null) ? reservation.ValidationValue : 0.0m,
        (impl.prepaidFee != null) ? reservation.PrepaidFee : 0.0m,
        reservation.Currency,
        (impl.carParkId != null) ? reservation.CarParkId : 0,
        (impl.ccNumber != null) ? reservation.CCNumber : string.Empty,
        (impl.ccExpDate != null) ? reservation.CCExpDate : check.DateTimeMinValue,
        (impl.lastName != null) ? reservation.LastName : string.Empty,
        (impl.firstName != null) ? reservation.FirstName : string.Empty,
        (impl.reservationSource != null) ? reservation.ReservationSource : string.Empty,
        (impl.reservationId != null) ? reservation.ReservationId : string.Empty,
        (impl.remarks != null) ? reservation.Remarks : string.Empty,
        (impl.overtimeBeginsAt != null),
        (impl.overtimeBeginsAt != null) ? reservation.OvertimeBeginsAt : check.DateTimeMinValue,
        (impl.overtimeValidationType != null) ? reservation.OvertimeValidationType : ReservationOvertimeValidationType.NotUsed,
        (impl.overtimeValidationValue != null) ? reservation.OvertimeValidationValue : 0.0m);

      // The dialog is tied to this group and carries the message. Nothing in the response is
      // inspected afterwards, so only Execute itself can report a problem.
      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Sends a partial change. The message starts with just the facility id and key, and each line
    /// below copies one field only if it was set on the reservation. Unset fields stay at whatever
    /// the message itself defaults to, unlike CreateReservation, which sends fixed defaults.
    /// </summary>
    void IReservationManagement1.UpdateReservation(IReservation1 reservation)
    {
      // The same concrete-type requirement applies as in CreateReservation: another IReservation1
      // implementation makes impl null.
      Reservation impl = reservation as Reservation;

      // The key triple selects the stored reservation to change. Id type, id value and
      // reserved-from time appear only in the key, so this message cannot alter them.
      UpdateReservation1 message = new UpdateReservation1(facility.Id,
        new ReservationKey1(reservation.IdType, reservation.IdValue, reservation.ReservedFrom));

      // Unlike in CreateReservation, the end time is optional here too.
      if (impl.reservedUntil != null) message.ValidUntil = reservation.ReservedUntil;
      if (impl.reserveSpace != null) message.ReserveParkingSpace = reservation.ReserveSpace;
      // A set validation type both switches UseValidation on and supplies the type. A validation
      // value on its own leaves UseValidation untouched.
      if (impl.validationType != null) message.UseValidation = true;
      if (impl.validationType != null) message.ValidationType = reservation.ValidationType;
      if (impl.validationValue != null) message.ValidationValue = reservation.ValidationValue;
      if (impl.prepaidFee != null) message.PrepaidFee = reservation.PrepaidFee;
      // Currency is sent only when set, whereas CreateReservation always sends it.
      if (impl.currency != null) message.Currency = reservation.Currency;
      if (impl.carParkId != null) message.CarParkId = reservation.CarParkId;
      if (impl.ccNumber != null) message.CcNumber = reservation.CCNumber;
      if (impl.ccExpDate != null) message.CcExpDate = reservation.CCExpDate;
      if (impl.lastName != null) message.LastName = reservation.LastName;
      if (impl.firstName != null) message.FirstName = reservation.FirstName;
      if (impl.reservationSource != null) message.ReservationSouce = reservation.ReservationSource;
      if (impl.reservationId != null) message.ReservationId = reservation.ReservationId;
      if (impl.remarks != null) message.Remarks = reservation.Remarks;
      // A set overtime start turns UseEndOfReservation on and becomes EndOfReservationTime. The
      // two overtime validation fields below are copied independently of it.
      if (impl.overtimeBeginsAt != null) message.UseEndOfReservation = true;
      if (impl.overtimeBeginsAt != null) message.EndOfReservationTime = reservation.OvertimeBeginsAt;
      if (impl.overtimeValidationType != null) message.OvertimeValidationType = reservation.OvertimeValidationType;
      if (impl.overtimeValidationValue != null) message.OvertimeValidationValue = reservation.OvertimeValidationValue;

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Removes the reservation named by the triple, after checking only the id value. Unlike the
    /// create and update messages, this one carries the key alone and no facility id.
    /// </summary>
    void IReservationManagement1.DeleteReservation(ReservationIdentifierType1 id, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      Dialog dialog = new Dialog(this, new DeleteReservation1(new ReservationKey1(id, idValue, reservedFrom)));
      dialog.Execute(10000);
    }

    /// <summary>
    /// Asks the parking system how many spaces are reserved in one car park and returns that count
    /// after checking that the reply matches the request.
    /// </summary>
    int IReservationManagement1.ReservedSpace(int carParkId)
    {
      check.CarParkId(carParkId);
      Dialog dialog = new Dialog(this, new RequestReservedSpaces1(carParkId));
      dialog.Execute(10000);
      // A reply of another type, or no reply, leaves the cast null and leads to the final throw,
      // which puts the reply's text into the message.
      ReservedSpacesData1 response = dialog.Response as ReservedSpacesData1;
      if (response != null)
      {
        // Rejects a reply for a different car park: a request for car park 3 answered with data
        // for car park 5 throws HciInternalException instead of returning car park 5's count.
        if (response.CarParkId != carParkId)
        {
          throw new HciInternalException(string.Format(
           System.Globalization.CultureInfo.InvariantCulture,
           "ReservedSpaces were requested for carParkId={0}, but were respended for carParkId={1}.", carParkId, response.CarParkId));
        }
        return response.ReservedSpaces;
      }
      else throw new HciInternalException(string.Format(
        System.Globalization.CultureInfo.InvariantCulture,
        "Unexpected response ({0}) from Parking System received.", dialog.Response));
    }


    
  }

  /// <summary>
  /// Version 2 of the group follows version 1's flow, but uses ReservationIdentifierType2 and the
  /// version 2 message, key, reply and range types. The COM attributes fix a GUID, request no
  /// generated class interface and hide the type from COM.
  /// </summary>
  [System.Runtime.InteropServices.Guid("ACE44930-E7D6-4f1a-9251-3E4A75C1ECCE")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public sealed class ReservationManagement2 : MessageGroup, IReservationManagement2
  {
    /// <summary>
    /// Version 2 range checker. It also supplies DateTimeMinValue for dates left unset in
    /// CreateReservation.
    /// </summary>
    private ParameterRanges2 check = ParameterRanges2.Ranges;
    /// <summary>
    /// Registers as version 2 of ReservationManagement for the given facility.
    /// </summary>
    internal ReservationManagement2(Facility facility)
      : base(facility, MessageGroupType.ReservationManagement, 2)
    { }

    /// <summary>
    /// Builds an unsent reservation, applying the version 2 range checks to the id value, currency
    /// and car park id.
    /// </summary>
    IReservation2 IReservationManagement2.NewReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom, DateTime reservedUntil, string currency, int carParkId)
    {
      check.ReservationIdValue(idValue);
      check.ReservationCurrency(currency);
      check.ReservationIdValue(idValue);
      check.CarParkId(carParkId);

      // The end time is checked with reservedFrom as its one independent bound, as in version 1.
      check.Check("Reservation.ReservedUntil", reservedUntil, reservedFrom, reservedUntil);
      return new Reservation(idType, idValue, reservedFrom, reservedUntil, currency, carParkId);
    }

    /// <summary>
    /// Key-only reservation: only the id value is checked, and no end time, currency or car park id
    /// is set.
    /// </summary>
    IReservation2 IReservationManagement2.NewBlankReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      return new Reservation(idType, idValue, reservedFrom);
    }

    /// <summary>
    /// Requires the concrete Reservation, because the presence tests below read its backing fields
    /// directly.
    /// </summary>
    void IReservationManagement2.CreateReservation(IReservation2 reservation)
    {
      Reservation impl = reservation as Reservation;

      // Unset optional fields fall back to false, Customer, 0.0m, 0, empty strings,
      // DateTimeMinValue or NotUsed. The UseValidation and UseEndOfReservation flags follow
      // whether validationType and overtimeBeginsAt are set.
      CreateReservation2 message = new CreateReservation2(facility.Id,
        new ReservationKey2(reservation.IdType, reservation.IdValue, reservation.ReservedFrom),
        reservation.ReservedUntil,
        (impl.reserveSpace != null) ? reservation.ReserveSpace : false,
        (impl.validationType != null),
        (impl.validationType != null) ? reservation.ValidationType : ReservationValidationType.Customer,
        (impl.validationValue != null) ? reservation.ValidationValue : 0.0m,
        (impl.prepaidFee != null) ? reservation.PrepaidFee : 0.0m,
        reservation.Currency,
        (impl.carParkId != null) ? reservation.CarParkId : 0,
        (impl.ccNumber != null) ? reservation.CCNumber : string.Empty,
        (impl.ccExpDate != null) ? reservation.CCExpDate : check.DateTimeMinValue,
        (impl.lastName != null) ? reservation.LastName : string.Empty,
        (impl.firstName != null) ? reservation.FirstName : string.Empty,
        (impl.reservationSource != null) ? reservation.ReservationSource : string.Empty,
        (impl.reservationId != null) ? reservation.ReservationId : string.Empty,
        (impl.remarks != null) ? reservation.Remarks : string.Empty,
        (impl.overtimeBeginsAt != null),
        (impl.overtimeBeginsAt != null) ? reservation.OvertimeBeginsAt : check.DateTimeMinValue,
        (impl.overtimeValidationType != null) ? reservation.OvertimeValidationType : ReservationOvertimeValidationType.NotUsed,
        (impl.overtimeValidationValue != null) ? reservation.OvertimeValidationValue : 0.0m);

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Sends only the fields that were set, on top of the facility id and key, so a reservation
    /// from NewBlankReservation with one property changed yields a one-field update.
    /// </summary>
    void IReservationManagement2.UpdateReservation(IReservation2 reservation)
    {
      Reservation impl = reservation as Reservation;

      UpdateReservation2 message = new UpdateReservation2(facility.Id,
        new ReservationKey2(reservation.IdType, reservation.IdValue, reservation.ReservedFrom));

      // End time and currency are conditional here, but are always sent on create.
      if (impl.reservedUntil != null) message.ValidUntil = reservation.ReservedUntil;
      if (impl.reserveSpace != null) message.ReserveParkingSpace = reservation.ReserveSpace;
      if (impl.validationType != null) message.UseValidation = true;
      if (impl.validationType != null) message.ValidationType = reservation.ValidationType;
      if (impl.validationValue != null) message.ValidationValue = reservation.ValidationValue;
      if (impl.prepaidFee != null) message.PrepaidFee = reservation.PrepaidFee;
      if (impl.currency != null) message.Currency = reservation.Currency;
      if (impl.carParkId != null) message.CarParkId = reservation.CarParkId;
      if (impl.ccNumber != null) message.CcNumber = reservation.CCNumber;
      if (impl.ccExpDate != null) message.CcExpDate = reservation.CCExpDate;
      if (impl.lastName != null) message.LastName = reservation.LastName;
      if (impl.firstName != null) message.FirstName = reservation.FirstName;
      if (impl.reservationSource != null) message.ReservationSouce = reservation.ReservationSource;
      if (impl.reservationId != null) message.ReservationId = reservation.ReservationId;
      if (impl.remarks != null) message.Remarks = reservation.Remarks;
      // A set overtime start is what turns UseEndOfReservation on for the update.
      if (impl.overtimeBeginsAt != null) message.UseEndOfReservation = true;
      if (impl.overtimeBeginsAt != null) message.EndOfReservationTime = reservation.OvertimeBeginsAt;
      if (impl.overtimeValidationType != null) message.OvertimeValidationType = reservation.OvertimeValidationType;
      if (impl.overtimeValidationValue != null) message.OvertimeValidationValue = reservation.OvertimeValidationValue;

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Deletes by key only, with no facility id in the message, after checking the id value.
    /// </summary>
    void IReservationManagement2.DeleteReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      Dialog dialog = new Dialog(this, new DeleteReservation2(new ReservationKey2(id, idValue, reservedFrom)));
      dialog.Execute(10000);
    }

    /// <summary>
    /// Returns the reserved-space count for one car park, after the car park id passes the version
    /// 2 check.
    /// </summary>
    int IReservationManagement2.ReservedSpace(int carParkId)
    {
      check.CarParkId(carParkId);
      Dialog dialog = new Dialog(this, new RequestReservedSpaces2(carParkId));
      dialog.Execute(10000);
      ReservedSpacesData2 response = dialog.Response as ReservedSpacesData2;
      if (response != null)
      {
        // A reply naming a different car park throws HciInternalException with both ids in its
        // text.
        if (response.CarParkId != carParkId)
        {
          throw new HciInternalException(string.Format(
           System.Globalization.CultureInfo.InvariantCulture,
           "ReservedSpaces were requested for carParkId={0}, but were respended for carParkId={1}.", carParkId, response.CarParkId));
        }
        return response.ReservedSpaces;
      }
      else throw new HciInternalException(string.Format(
        System.Globalization.CultureInfo.InvariantCulture,
        "Unexpected response ({0}) from Parking System received.", dialog.Response));
    }
  }


  /// <summary>
  /// Version 3 keeps version 2's identifier type and method flow with version 3 message types. It
  /// adds GetReservation, which rebuilds a Reservation from data stored by the parking system.
  /// </summary>
  [System.Runtime.InteropServices.Guid("AA5F0C66-4719-42d6-BA8E-6533D0B230E4")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public sealed class ReservationManagement3 : MessageGroup, IReservationManagement3
  {
    /// <summary>
    /// Version 3 range checker and source of DateTimeMinValue for unset dates.
    /// </summary>
    private ParameterRanges3 check = ParameterRanges3.Ranges;
    /// <summary>
    /// Registers as version 3 of ReservationManagement.
    /// </summary>
    internal ReservationManagement3(Facility facility)
      : base(facility, MessageGroupType.ReservationManagement, 3)
    { }

    IReservation3 IReservationManagement3.NewReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom, DateTime reservedUntil, string currency, int carParkId)
    {
      check.ReservationIdValue(idValue);
      check.ReservationCurrency(currency);
      check.ReservationIdValue(idValue);
      check.CarParkId(carParkId);

      // ReservedUntil is checked against reservedFrom in the same way as in the earlier versions.
      check.Check("Reservation.ReservedUntil", reservedUntil, reservedFrom, reservedUntil);
      return new Reservation(idType, idValue, reservedFrom, reservedUntil, currency, carParkId);
    }

    /// <summary>
    /// Only the id value is range-checked for a key-only reservation.
    /// </summary>
    IReservation3 IReservationManagement3.NewBlankReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      return new Reservation(idType, idValue, reservedFrom);
    }

    /// <summary>
    /// Any IReservation3 that is not the concrete Reservation makes impl null, so the first
    /// presence test throws.
    /// </summary>
    void IReservationManagement3.CreateReservation(IReservation3 reservation)
    {
      Reservation impl = reservation as Reservation;

      // The defaults for unset fields match versions 1 and 2. ReservedUntil and Currency are
      // passed unconditionally.
      CreateReservation3 message = new CreateReservation3(facility.Id,
        new ReservationKey3(reservation.IdType, reservation.IdValue, reservation.ReservedFrom),
        reservation.ReservedUntil,
        (impl.reserveSpace != null) ? reservation.ReserveSpace : false,
        (impl.validationType != null),
        (impl.validationType != null) ? reservation.ValidationType : ReservationValidationType.Customer,
        (impl.validationValue != null) ? reservation.ValidationValue : 0.0m,
        (impl.prepaidFee != null) ? reservation.PrepaidFee : 0.0m,
        reservation.Currency,
        (impl.carParkId != null) ? reservation.CarParkId : 0,
        (impl.ccNumber != null) ? reservation.CCNumber : string.Empty,
        (impl.ccExpDate != null) ? reservation.CCExpDate : check.DateTimeMinValue,
        (impl.lastName != null) ? reservation.LastName : string.Empty,
        (impl.firstName != null) ? reservation.FirstName : string.Empty,
        (impl.reservationSource != null) ? reservation.ReservationSource : string.Empty,
        (impl.reservationId != null) ? reservation.ReservationId : string.Empty,
        (impl.remarks != null) ? reservation.Remarks : string.Empty,
        (impl.overtimeBeginsAt != null),
        (impl.overtimeBeginsAt != null) ? reservation.OvertimeBeginsAt : check.DateTimeMinValue,
        (impl.overtimeValidationType != null) ? reservation.OvertimeValidationType : ReservationOvertimeValidationType.NotUsed,
        (impl.overtimeValidationValue != null) ? reservation.OvertimeValidationValue : 0.0m);

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Copies each field only when its backing value is non-null. The facility id and key triple
    /// are always sent.
    /// </summary>
    void IReservationManagement3.UpdateReservation(IReservation3 reservation)
    {
      Reservation impl = reservation as Reservation;

      UpdateReservation3 message = new UpdateReservation3(facility.Id,
        new ReservationKey3(reservation.IdType, reservation.IdValue, reservation.ReservedFrom));

      // An unset end time is left out of the update rather than sent as a default.
      if (impl.reservedUntil != null) message.ValidUntil = reservation.ReservedUntil;
      if (impl.reserveSpace != null) message.ReserveParkingSpace = reservation.ReserveSpace;
      if (impl.validationType != null) message.UseValidation = true;
      if (impl.validationType != null) message.ValidationType = reservation.ValidationType;
      if (impl.validationValue != null) message.ValidationValue = reservation.ValidationValue;
      if (impl.prepaidFee != null) message.PrepaidFee = reservation.PrepaidFee;
      if (impl.currency != null) message.Currency = reservation.Currency;
      if (impl.carParkId != null) message.CarParkId = reservation.CarParkId;
      if (impl.ccNumber != null) message.CcNumber = reservation.CCNumber;
      if (impl.ccExpDate != null) message.CcExpDate = reservation.CCExpDate;
      if (impl.lastName != null) message.LastName = reservation.LastName;
      if (impl.firstName != null) message.FirstName = reservation.FirstName;
      if (impl.reservationSource != null) message.ReservationSouce = reservation.ReservationSource;
      if (impl.reservationId != null) message.ReservationId = reservation.ReservationId;
      if (impl.remarks != null) message.Remarks = reservation.Remarks;
      if (impl.overtimeBeginsAt != null) message.UseEndOfReservation = true;
      if (impl.overtimeBeginsAt != null) message.EndOfReservationTime = reservation.OvertimeBeginsAt;
      if (impl.overtimeValidationType != null) message.OvertimeValidationType = reservation.OvertimeValidationType;
      if (impl.overtimeValidationValue != null) message.OvertimeValidationValue = reservation.OvertimeValidationValue;

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// The delete message gets only the key triple.
    /// </summary>
    void IReservationManagement3.DeleteReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      Dialog dialog = new Dialog(this, new DeleteReservation3(new ReservationKey3(id, idValue, reservedFrom)));
      dialog.Execute(10000);
    }

    int IReservationManagement3.ReservedSpace(int carParkId)
    {
      check.CarParkId(carParkId);
      Dialog dialog = new Dialog(this, new RequestReservedSpaces3(carParkId));
      dialog.Execute(10000);
      // A missing or mistyped reply leaves the cast null and leads to the final throw.
      ReservedSpacesData3 response = dialog.Response as ReservedSpacesData3;
      if (response != null)
      {
        if (response.CarParkId != carParkId)
        {
          throw new HciInternalException(string.Format(
           System.Globalization.CultureInfo.InvariantCulture,
           "ReservedSpaces were requested for carParkId={0}, but were respended for carParkId={1}.", carParkId, response.CarParkId));
        }
        return response.ReservedSpaces;
      }
      else throw new HciInternalException(string.Format(
        System.Globalization.CultureInfo.InvariantCulture,
        "Unexpected response ({0}) from Parking System received.", dialog.Response));
    }

    /// <summary>
    /// Fetches one stored reservation by its key triple and wraps the reply in a new Reservation.
    /// Because the result is that concrete type, it meets the cast requirement of CreateReservation
    /// and UpdateReservation.
    /// </summary>
    IReservation3 IReservationManagement3.GetReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      Dialog dialog = new Dialog(this, new RequestReservationData3(new ReservationKey3(id, idValue, reservedFrom)));
      dialog.Execute(10000);

      // The reply must belong to this group's facility; a mismatch throws HciInternalException
      // without a message. A reply that is not ReservationData3 leaves the cast null, and reading
      // FacilityId then throws NullReferenceException.
      if (this.facility.Id != (dialog.Response as ReservationData3).FacilityId)
        throw new HciInternalException();

      return new Reservation(dialog.Response as ReservationData3);
    }

  }

  /// <summary>
  /// Version 4 adds telephone, e-mail, two more remarks and two display texts to create and update,
  /// plus SetAllowedCarParks. It keeps ReservationIdentifierType2 and checks arguments with
  /// ParameterRanges5.
  /// </summary>
  [System.Runtime.InteropServices.Guid("4122F018-EE97-4fb7-8812-1B085713E6FC")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public sealed class ReservationManagement4 : MessageGroup, IReservationManagement4
  {
    /// <summary>
    /// Every argument check in this class, and the DateTimeMinValue sent for unset dates, come from
    /// ParameterRanges5.Ranges.
    /// </summary>
    private ParameterRanges5 check = ParameterRanges5.Ranges;
    /// <summary>
    /// Registers as version 4 of ReservationManagement for the facility.
    /// </summary>
    internal ReservationManagement4(Facility facility)
      : base(facility, MessageGroupType.ReservationManagement, 4)
    { }

    /// <summary>
    /// Builds an unsent version 4 reservation after checking its id value, currency and car park
    /// id.
    /// </summary>
    IReservation4 IReservationManagement4.NewReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom, DateTime reservedUntil, string currency, int carParkId)
    {
      check.ReservationIdValue(idValue);
      check.ReservationCurrency(currency);
      check.ReservationIdValue(idValue);
      check.CarParkId(carParkId);

      // reservedFrom is again the only independent bound on the end time.
      check.Check("Reservation.ReservedUntil", reservedUntil, reservedFrom, reservedUntil);
      return new Reservation(idType, idValue, reservedFrom, reservedUntil, currency, carParkId);
    }

    /// <summary>
    /// Creates a key-only reservation; only the id value is checked.
    /// </summary>
    IReservation4 IReservationManagement4.NewBlankReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      return new Reservation(idType, idValue, reservedFrom);
    }

    /// <summary>
    /// The concrete Reservation is required, because its backing fields decide which values are
    /// real and which get defaults.
    /// </summary>
    void IReservationManagement4.CreateReservation(IReservation4 reservation)
    {
      Reservation impl = reservation as Reservation;

      // The new contact, remark and display-text fields default to empty strings when unset, in
      // the same way as the older text fields. The other defaults match versions 1 to 3.
      CreateReservation4 message = new CreateReservation4(facility.Id,
        new ReservationKey4(reservation.IdType, reservation.IdValue, reservation.ReservedFrom),
        reservation.ReservedUntil,
        (impl.reserveSpace != null) ? reservation.ReserveSpace : false,
        (impl.validationType != null),
        (impl.validationType != null) ? reservation.ValidationType : ReservationValidationType.Customer,
        (impl.validationValue != null) ? reservation.ValidationValue : 0.0m,
        (impl.prepaidFee != null) ? reservation.PrepaidFee : 0.0m,
        reservation.Currency,
        (impl.carParkId != null) ? reservation.CarParkId : 0,
        (impl.ccNumber != null) ? reservation.CCNumber : string.Empty,
        (impl.ccExpDate != null) ? reservation.CCExpDate : check.DateTimeMinValue,
        (impl.lastName != null) ? reservation.LastName : string.Empty,
        (impl.firstName != null) ? reservation.FirstName : string.Empty,
        (impl.telephone != null) ? reservation.Telephone : string.Empty,
        (impl.eMail != null) ? reservation.EMail : string.Empty,
        (impl.reservationSource != null) ? reservation.ReservationSource : string.Empty,
        (impl.reservationId != null) ? reservation.ReservationId : string.Empty,
        (impl.remarks != null) ? reservation.Remarks : string.Empty,
        (impl.remarks2 != null) ? reservation.Remarks2 : string.Empty,
        (impl.remarks3 != null) ? reservation.Remarks3 : string.Empty,
        (impl.displayText1 != null) ? reservation.Displaytext1 : string.Empty,
        (impl.displayText2 != null) ? reservation.Displaytext2 : string.Empty,
        (impl.overtimeBeginsAt != null),
        (impl.overtimeBeginsAt != null) ? reservation.OvertimeBeginsAt : check.DateTimeMinValue,
        (impl.overtimeValidationType != null) ? reservation.OvertimeValidationType : ReservationOvertimeValidationType.NotUsed,
        (impl.overtimeValidationValue != null) ? reservation.OvertimeValidationValue : 0.0m);

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Builds a sparse update: only set fields, including the new version 4 ones, are copied onto
    /// the message.
    /// </summary>
    void IReservationManagement4.UpdateReservation(IReservation4 reservation)
    {
      Reservation impl = reservation as Reservation;

      // The key triple targets the reservation and cannot itself be changed by the update.
      UpdateReservation4 message = new UpdateReservation4(facility.Id,
        new ReservationKey4(reservation.IdType, reservation.IdValue, reservation.ReservedFrom));

      if (impl.reservedUntil != null) message.ValidUntil = reservation.ReservedUntil;
      if (impl.reserveSpace != null) message.ReserveParkingSpace = reservation.ReserveSpace;
      if (impl.validationType != null) message.UseValidation = true;
      if (impl.validationType != null) message.ValidationType = reservation.ValidationType;
      if (impl.validationValue != null) message.ValidationValue = reservation.ValidationValue;
      if (impl.prepaidFee != null) message.PrepaidFee = reservation.PrepaidFee;
      if (impl.currency != null) message.Currency = reservation.Currency;
      if (impl.carParkId != null) message.CarParkId = reservation.CarParkId;
      if (impl.ccNumber != null) message.CcNumber = reservation.CCNumber;
      if (impl.ccExpDate != null) message.CcExpDate = reservation.CCExpDate;
      if (impl.lastName != null) message.LastName = reservation.LastName;
      if (impl.firstName != null) message.FirstName = reservation.FirstName;
      // Telephone and e-mail follow the same set-only rule as the other text fields.
      if (impl.telephone != null) message.Telephone = reservation.Telephone;
      if (impl.eMail != null) message.EMail = reservation.EMail;
      if (impl.reservationSource != null) message.ReservationSouce = reservation.ReservationSource;
      if (impl.reservationId != null) message.ReservationId = reservation.ReservationId;
      if (impl.remarks != null) message.Remarks = reservation.Remarks;
      // Each of the extra remarks and display texts is independent, so setting Remarks3 alone
      // sends only Remarks3.
      if (impl.remarks2 != null) message.Remarks2 = reservation.Remarks2;
      if (impl.remarks3 != null) message.Remarks3 = reservation.Remarks3;
      if (impl.displayText1 != null) message.DisplayText1 = reservation.Displaytext1;
      if (impl.displayText2 != null) message.DisplayText2 = reservation.Displaytext2;
      // The overtime start both enables UseEndOfReservation and supplies its time.
      if (impl.overtimeBeginsAt != null) message.UseEndOfReservation = true;
      if (impl.overtimeBeginsAt != null) message.EndOfReservationTime = reservation.OvertimeBeginsAt;
      if (impl.overtimeValidationType != null) message.OvertimeValidationType = reservation.OvertimeValidationType;
      if (impl.overtimeValidationValue != null) message.OvertimeValidationValue = reservation.OvertimeValidationValue;

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }

    /// <summary>
    /// Deletes by key triple; only the id value is range-checked.
    /// </summary>
    void IReservationManagement4.DeleteReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      Dialog dialog = new Dialog(this, new DeleteReservation4(new ReservationKey4(id, idValue, reservedFrom)));
      dialog.Execute(10000);
    }

    /// <summary>
    /// Returns the reserved-space count for a car park after the ParameterRanges5 car park check.
    /// </summary>
    int IReservationManagement4.ReservedSpace(int carParkId)
    {
      check.CarParkId(carParkId);
      Dialog dialog = new Dialog(this, new RequestReservedSpaces4(carParkId));
      dialog.Execute(10000);
      // A null or differently typed reply falls through to the final throw.
      ReservedSpacesData4 response = dialog.Response as ReservedSpacesData4;
      if (response != null)
      {
        // A reply for another car park id is rejected, not returned.
        if (response.CarParkId != carParkId)
        {
          throw new HciInternalException(string.Format(
           System.Globalization.CultureInfo.InvariantCulture,
           "ReservedSpaces were requested for carParkId={0}, but were respended for carParkId={1}.", carParkId, response.CarParkId));
        }
        return response.ReservedSpaces;
      }
      else throw new HciInternalException(string.Format(
        System.Globalization.CultureInfo.InvariantCulture,
        "Unexpected response ({0}) from Parking System received.", dialog.Response));
    }

    /// <summary>
    /// Loads one reservation by key. The result is a concrete Reservation, so it can be edited and
    /// passed to UpdateReservation.
    /// </summary>
    IReservation4 IReservationManagement4.GetReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
    {
      check.ReservationIdValue(idValue);
      Dialog dialog = new Dialog(this, new RequestReservationData4(new ReservationKey4(id, idValue, reservedFrom)));
      dialog.Execute(10000);

      // A reply for another facility throws HciInternalException. A reply of another type leaves
      // the cast null, and reading FacilityId then throws NullReferenceException.
      if (this.facility.Id != (dialog.Response as ReservationData4).FacilityId)
        throw new HciInternalException();

      return new Reservation(dialog.Response as ReservationData4);
    }

    /// <summary>
    /// Sends the list of additionally allowed car parks for an existing reservation, identified
    /// only by the key triple taken from the argument. Nothing is range-checked, and the message
    /// carries no facility id.
    /// </summary>
    void IReservationManagement4.SetAllowedCarParks(IReservation4 reservation, int[] allowedCarParkId)
    {
      ReservationKey4 key = new ReservationKey4(reservation.IdType, reservation.IdValue, reservation.ReservedFrom);
      // allowedCarParkId must not be null: reading its Length throws NullReferenceException before
      // any message is built.
      int count = allowedCarParkId.Length;

      // The array is handed to the message unchanged, so its order and any duplicates reach the
      // parking system as given.
      SetAdditionallyAllowedCarParks4 message = new SetAdditionallyAllowedCarParks4(key, allowedCarParkId);

      Dialog dialog = new Dialog(this, message);
      dialog.Execute(10000);
    }
  }
}
