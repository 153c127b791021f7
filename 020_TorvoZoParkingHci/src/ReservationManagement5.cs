using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Implementation of part of the HCI COM Interface.
	/// Corresponds to the COM Interface IReservationManagement5.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1EC07670-78EC-474f-B21C-0FBD40FA7B07")]
	[ComVisible(false)]
	public sealed class ReservationManagement5 : MessageGroup, IReservationManagement5
	{
		//---check helper
		private ParameterRanges5 check = ParameterRanges5.Ranges;
		#region Constructor
		/// <summary>
		/// Internal constructor only to be used inside the HCI.
		/// </summary>
		/// <param name="facility">The facility instance.</param>
		internal ReservationManagement5(Facility facility)
			: base(facility, MessageGroupType.ReservationManagement, 5)
		{
		}
		#endregion

		#region IReservationManagement5 - interface
		/// <summary>
		/// Generates a reservation used for adding (using CreateReservation5).
		/// Sets parameters to values - non optional ones.
		/// </summary>
		/// <param name="idType">The type of the identifier. Could be a parking ticket, or a credit card number.</param>
		/// <param name="idValue">The value of the identifier.</param>
		/// <param name="reservedFrom">The start of the reservation. Usually the current time.</param>
		/// <param name="reservedUntil">The end of the reservation.</param>
		/// <param name="currency">Currency to use for a prepaid fee.</param>
		/// <param name="carParkId">Id of the carpark for which the reservation is made.</param>
		IReservation5 IReservationManagement5.NewReservation(
			ReservationIdentifierType2 idType,
			string idValue,
			DateTime reservedFrom,
			DateTime reservedUntil,
			string currency,
			int carParkId)
		{
			// The identifier value is validated before any other argument, so an invalid id fails
			// first regardless of the other parameters.
			check.ReservationIdValue(idValue);
			check.ReservationCurrency(currency);
			// This repeats the identifier check above and adds no new rule, since idValue is
			// unchanged in between.
			check.ReservationIdValue(idValue);
			check.CarParkId(carParkId);
			// ReservedUntil must lie between reservedFrom and itself, so the end may not precede
			// the start; equal start and end pass.
			check.Check("Reservation.ReservedUntil", reservedUntil, reservedFrom, reservedUntil);
			// Only the mandatory fields are set here; every optional field on the new reservation
			// stays unset until the caller assigns it.
			return new Reservation(idType, idValue, reservedFrom, reservedUntil, currency, carParkId);
		}
		/// <summary>
		/// Generates a reservation object for updating.
		/// None of the public properties have a defined value.
		/// </summary>
		/// <param name="idType">Identifier type.</param>
		/// <param name="idValue">Identifier value.</param>
		/// <param name="reservedFrom">Reservation start time.</param>
		/// <returns>Blank reservation.</returns>
		IReservation5 IReservationManagement5.NewBlankReservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom)
		{
			// Only the identifier is checked, because a blank reservation carries just its key and
			// every other field stays unset.
			check.ReservationIdValue(idValue);
			return new Reservation(idType, idValue, reservedFrom);
		}
		/// <summary>
		/// Executes the HCI CreateReservation5 command.
		/// </summary>
		/// <param name="reservation">The reservation.</param>
		void IReservationManagement5.CreateReservation(IReservation5 reservation)
		{
			// The cast assumes the caller passes a Reservation made by NewReservation or
			// NewBlankReservation; any other IReservation5 makes nativeReservation null and the
			// first field access throws.
			Reservation nativeReservation = reservation as Reservation;
			// Each optional field is sent only if the caller set it, which is read from the
			// backing field being non-null; unset strings go out as empty, unset amounts as 0 and
			// unset dates as check.DateTimeMinValue. UseValidation and the end-of-reservation flag
			// are true exactly when their values were set.
			CreateReservation5 request = new CreateReservation5(
				facility.Id,
				new ReservationKey5(reservation.IdType, reservation.IdValue, reservation.ReservedFrom),
				reservation.ReservedUntil,
				nativeReservation.reserveSpace == null ? false : reservation.ReserveSpace,
				!(nativeReservation.validationType == null),
				nativeReservation.validationType != null ? reservation.ValidationType : ReservationValidationType2.None,
				nativeReservation.validationValue != null ? reservation.ValidationValue : 0m,
				nativeReservation.prepaidFee != null ? reservation.PrepaidFee : 0m,
				reservation.Currency,
				nativeReservation.carParkId != null ? reservation.CarParkId : 0,
				nativeReservation.ccNumber != null ? reservation.CCNumber : String.Empty,
				nativeReservation.ccExpDate != null ? reservation.CCExpDate : check.DateTimeMinValue,
				nativeReservation.lastName != null ? reservation.LastName : String.Empty,
				nativeReservation.firstName != null ? reservation.FirstName : String.Empty,
				nativeReservation.telephone != null ? reservation.Telephone : String.Empty,
				nativeReservation.eMail != null ? reservation.EMail : String.Empty,
				nativeReservation.reservationSource != null ? reservation.ReservationSource : String.Empty,
				nativeReservation.reservationId != null ? reservation.ReservationId : String.Empty,
				nativeReservation.remarks != null ? reservation.Remarks : String.Empty,
				nativeReservation.remarks2 != null ? reservation.Remarks2 : String.Empty,
				nativeReservation.remarks3 != null ? reservation.Remarks3 : String.Empty,
				nativeReservation.displayText1 != null ? reservation.Displaytext1 : String.Empty,
				nativeReservation.displayText2 != null ? reservation.Displaytext2 : String.Empty,
				nativeReservation.overtimeBeginsAt != null,
				nativeReservation.overtimeBeginsAt != null ? reservation.OvertimeBeginsAt : check.DateTimeMinValue,
				nativeReservation.overtimeValidationType == null ? ReservationOvertimeValidationType.NotUsed : reservation.OvertimeValidationType,
				nativeReservation.overtimeValidationValue != null ? reservation.OvertimeValidationValue : 0m
			);


			// Sends the request and waits up to 10 * 1000 ms, that is 10 seconds, for the answer.
			Dialog dialog = new Dialog(this, request);
			dialog.Execute(10 * 1000);
		}

		/// <summary>
		/// Executes the HCI UpdateReservation5 command.
		/// </summary>
		/// <param name="reservation">Reservation to update.</param>
		void IReservationManagement5.UpdateReservation(IReservation5 reservation)
		{
			//create the hci UpdateReservation5
			//take values given by the caller, if not specified by caller use values from hci
			Reservation nativeReservation = (reservation as Reservation);
			// The key alone identifies the reservation; every property below is copied only if the
			// caller set it, so fields left unset keep their stored values on the host.
			UpdateReservation5 request = new UpdateReservation5(
				facility.Id,
				new ReservationKey5(
					reservation.IdType,
					reservation.IdValue,
					reservation.ReservedFrom));

			// reservedUntil is optional here, unlike on creation, because a blank reservation may
			// leave it unset.
			if (nativeReservation.reservedUntil != null)
			{
				request.ValidUntil = reservation.ReservedUntil;
			}

			if (nativeReservation.reserveSpace != null)
			{
				request.ReserveParkingSpace = reservation.ReserveSpace;
			}
			// UseValidation is tied to validationType being set; setting only ValidationValue
			// changes the value without turning validation on.
			if (nativeReservation.validationType != null)
			{
				request.UseValidation = true;
			}
			if (nativeReservation.validationType != null)
			{
				request.ValidationType = reservation.ValidationType;
			}
			if (nativeReservation.validationValue != null)
			{
				request.ValidationValue = reservation.ValidationValue;
			}
			if (nativeReservation.prepaidFee != null)
			{
				request.PrepaidFee = reservation.PrepaidFee;
			}
			if (nativeReservation.currency != null)
			{
				request.Currency = reservation.Currency;
			}
			if (nativeReservation.carParkId != null)
			{
				request.CarParkId = reservation.CarParkId;
			}
			if (nativeReservation.ccNumber != null)
			{
				request.CcNumber = reservation.CCNumber;
			}
			if (nativeReservation.ccExpDate != null)
			{
				request.CcExpDate = reservation.CCExpDate;
			}
			if (nativeReservation.lastName != null)
			{
				request.LastName = reservation.LastName;
			}
			if (nativeReservation.firstName != null)
			{
				request.FirstName = reservation.FirstName;
			}
			if (nativeReservation.telephone != null)
			{
				request.Telephone = reservation.Telephone;
			}
			if (nativeReservation.eMail != null)
			{
				request.EMail = reservation.EMail;
			}
			if (nativeReservation.reservationSource != null)
			{
				request.ReservationSouce = reservation.ReservationSource;
			}
			if (nativeReservation.reservationId != null)
			{
				request.ReservationId = reservation.ReservationId;
			}
			if (nativeReservation.remarks != null)
			{
				request.Remarks = reservation.Remarks;
			}
			if (nativeReservation.remarks2 != null)
			{
				request.Remarks2 = reservation.Remarks2;
			}
			if (nativeReservation.remarks3 != null)
			{
				request.Remarks3 = reservation.Remarks3;
			}
			if (nativeReservation.displayText1 != null)
			{
				request.DisplayText1 = reservation.Displaytext1;
			}
			if (nativeReservation.displayText2 != null)
			{
				request.DisplayText2 = reservation.Displaytext2;
			}
			// UseEndOfReservation and EndOfReservationTime are both driven by overtimeBeginsAt, so
			// the flag never goes out without a time.
			if (nativeReservation.overtimeBeginsAt != null)
			{
                request.UseEndOfReservation = true;
			}
			if (nativeReservation.overtimeBeginsAt != null)
			{
				request.EndOfReservationTime = reservation.OvertimeBeginsAt;
			}
			if (nativeReservation.overtimeValidationType != null)
			{
				request.OvertimeValidationType = reservation.OvertimeValidationType;
			}
			if (nativeReservation.overtimeValidationValue != null)
			{
				request.OvertimeValidationValue = reservation.OvertimeValidationValue;
			}

			// Waits up to 10 seconds for the host to confirm the update.
			Dialog dialog = new Dialog(this, request);
			dialog.Execute(10 * 1000);
		}

		/// <summary>
		/// Executes the HCI DeleteReservation5 command.
		/// </summary>
		/// <param name="id">Type of the identifier.</param>
		/// <param name="idValue">Identifier value.</param>
		/// <param name="reservedFrom">Reserved start time.</param>
		/// <remarks>Always waits for confirmation.</remarks>
		void IReservationManagement5.DeleteReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
		{
			// A reservation is deleted by its full key of type, value and start time, so all three
			// must match the stored reservation.
			check.ReservationIdValue(idValue);
			//build delete request and send
			DeleteReservation5 request = new DeleteReservation5(new ReservationKey5(id, idValue, reservedFrom));
			// Waits up to 10 seconds for the host to confirm the delete.
			Dialog dialog = new Dialog(this, request);
			dialog.Execute(10 * 1000);
		}

		/// <summary>
		/// Requests the reserved space for a car park.
		/// </summary>
		/// <param name="carParkId">id of the requested car park.</param>
		/// <returns>Retruns the reserved place.</returns>
		int IReservationManagement5.ReservedSpace(int carParkId)
		{
			// The id is range-checked before anything is sent, so an invalid id never reaches the
			// host.
			check.CarParkId(carParkId);
			Dialog dialog_ = new Dialog(this, new RequestReservedSpaces5(carParkId));
			dialog_.Execute(10*1000);
			// Any answer other than ReservedSpacesData5 falls through to the exception at the end.
			if ((dialog_.Response as ReservedSpacesData5) != null)
			{
				ReservedSpacesData5 response = dialog_.Response as ReservedSpacesData5;
				// A reply for a different car park is refused, so a count is never returned for
				// the wrong car park.
				if (response.CarParkId != carParkId)
				{
					throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "ReservedSpaces were requested for carParkId={0}, but were respended for carParkId={1}.", carParkId, response.CarParkId));
				}
				return response.ReservedSpaces;
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog_.Response));
		}
		/// <summary>
		/// Request reservation data from HCI.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="idValue">The id value.</param>
		/// <param name="reservedFrom">The reserved from.</param>
		/// <returns>Returns the reservation.</returns>
		IReservation5 IReservationManagement5.GetReservation(ReservationIdentifierType2 id, string idValue, DateTime reservedFrom)
		{
			// The three arguments form the key that the host uses to find the reservation.
			check.ReservationIdValue(idValue);
			ReservationKey5 key = new ReservationKey5(id, idValue, reservedFrom);
			Dialog dialog_ = new Dialog(this, new RequestReservationData5(key));
			dialog_.Execute(10 * 1000);
			// A response that is not ReservationData5 gives null here and throws a
			// NullReferenceException rather than HciInternalException.
			if (facility.Id != (dialog_.Response as ReservationData5).FacilityId)
			{
				//this never happens. but safety first :)
				throw new HciInternalException();
			}
			// The result is built from the host's data, so its fields reflect what the host stored
			// rather than what a caller set earlier.
			return new Reservation(dialog_.Response as ReservationData5);
		}

		/// <summary>
		/// Sets the allowed car parks.
		/// </summary>
		/// <param name="reservation">The reservation.</param>
		/// <param name="allowedCarParkId">The allowed car park id.</param>
		void IReservationManagement5.SetAllowedCarParks(
			IReservation5 reservation,
			int[] allowedCarParkId)
		{
			// Only the key of the given reservation is used; its other properties are ignored.
			ReservationKey5 resKey5 = new ReservationKey5(reservation.IdType, reservation.IdValue, reservation.ReservedFrom);

			// The id array is passed on unchecked, so null, empty or duplicate ids reach the
			// request as given.
			SetAdditionallyAllowedCarParks5 request = new SetAdditionallyAllowedCarParks5(resKey5, allowedCarParkId);
			Dialog dialog = new Dialog(this, request);
			dialog.Execute(10 * 1000);
		}
		#endregion
	}
}
