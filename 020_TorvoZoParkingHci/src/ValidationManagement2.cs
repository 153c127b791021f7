/*
 * Sends the same three validation requests as ValidationManagement1, registered as version 2 of
 * the validation group. The set methods take a ReservationValidationType2 and an extra
 * validationValueDate, which goes into the message without any check. Each call validates its
 * arguments first, then wraps a message in a Dialog and calls Execute with 10000, so a check that
 * throws prevents the send. GetValidationData returns IValidationData2 items read from a
 * ResponseValidationData2 reply.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
	/// <summary>
	/// Uses validations and validation amounts for payment procedures.
	/// </summary>
	/// <remarks>
	/// See also section 3.8.2 of the protocol specification.
	/// </remarks>
	[ComVisible(false),
	Guid("A6C38631-7790-4089-9713-B223D875757F"),
	ClassInterface(ClassInterfaceType.None)]
	public sealed class ValidationManagement2 : MessageGroup, IValidationManagement2 {
		private ParameterRanges1 check = ParameterRanges1.Ranges;

		internal ValidationManagement2(Facility facility)
			: base(facility, MessageGroupType.ValidationManagement, 2) {
		}

		public void SetSingleValidation(TicketType1 ticketType, string key, int validationProvider, string validationProviderId,  
			ValidationTypeFrom valTypeAndValueFrom, ReservationValidationType2 validationType, decimal validationValue, DateTime validationValueDate, DateTime expiryDate) {
			// check
			check.ValidationKey(key);
			check.ValidationProvider(validationProvider);
			check.ValidationProviderId(validationProviderId);
			check.ValidationValue(validationValue);
			// The validation value date is not checked, unlike the expiry date.
			check.ValidationExpiryDate(expiryDate);
			// dialog
			Dialog req = new Dialog(this, new SetSingleValidation2(ticketType, key, validationProvider, validationProviderId,
				valTypeAndValueFrom, validationType, validationValue, validationValueDate, expiryDate));
			req.Execute(10000);
		}

		public void SetCumulativeValidation(TicketType1 ticketType, string key, int validationProvider, string validationProviderId,   
			ReservationValidationType2 validationType, decimal validationValue, DateTime validationValueDate, DateTime expiryDate) {
			// check
			check.ValidationKey(key);
			check.ValidationProvider(validationProvider);
			check.ValidationProviderId(validationProviderId);
			check.ValidationValue(validationValue);
			// As in SetSingleValidation, the value source is fixed to ValidationTypeFrom.Message
			// here rather than passed in.
			check.ValidationExpiryDate(expiryDate);
			// dialog
			Dialog req = new Dialog(this, new SetCumulativeValidation2(ticketType, key, validationProvider, validationProviderId, 
				ValidationTypeFrom.Message, validationType, validationValue, validationValueDate, expiryDate));
			req.Execute(10000);
		}

		public IValidationData2[] GetValidationData(TicketType1 ticketType, string key, int validationProvider) {
			// check
			check.ValidationKey(key);
			check.ValidationProvider(validationProvider);
			// dialog
			Dialog req = new Dialog(this, new RequestValidationData2(ticketType, key, validationProvider));
			req.Execute(10000);
			// The cast throws InvalidCastException if the reply is not a ResponseValidationData2.
			return ((ResponseValidationData2)req.Response).ValidatonData();
		}
	}
}
