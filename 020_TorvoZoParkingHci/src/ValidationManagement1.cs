/*
 * Sends validation messages for one facility. Each public method runs ParameterRanges1 checks on
 * its arguments, builds a message object, wraps it with this group in a Dialog and calls Execute
 * with 10000. The checks come before the Dialog is built, so a check that throws stops the call
 * before anything is sent. Only GetValidationData reads a reply, by casting Dialog.Response to
 * ResponseValidationData1.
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
	Guid("A60D68D3-111B-426f-BC14-0B6FCB0B3C0B"),
	ClassInterface(ClassInterfaceType.None)]
	public sealed class ValidationManagement1 : MessageGroup, IValidationManagement1 {
		private ParameterRanges1 check = ParameterRanges1.Ranges;

		internal ValidationManagement1(Facility facility)
			: base(facility, MessageGroupType.ValidationManagement, 1) {
		}

		public void SetSingleValidation(TicketType1 ticketType, string key, int validationProvider, string validationProviderId,  
			ValidationTypeFrom valTypeAndValueFrom, ReservationValidationType validationType, decimal validationValue, DateTime expiryDate) {
			// check
			check.ValidationKey(key);
			check.ValidationProvider(validationProvider);
			check.ValidationProviderId(validationProviderId);
			check.ValidationValue(validationValue);
			// The ticket type, value source and validation type are passed on without checks.
			check.ValidationExpiryDate(expiryDate);
			// dialog
			Dialog req = new Dialog(this, new SetSingleValidation1(ticketType, key, validationProvider, validationProviderId,
				valTypeAndValueFrom, validationType, validationValue, expiryDate));
			req.Execute(10000);
		}

		public void SetCumulativeValidation(TicketType1 ticketType, string key, int validationProvider, string validationProviderId,   
			ReservationValidationType validationType, decimal validationValue, DateTime expiryDate) {
			// check
			check.ValidationKey(key);
			check.ValidationProvider(validationProvider);
			check.ValidationProviderId(validationProviderId);
			check.ValidationValue(validationValue);
			// Unlike SetSingleValidation, the value source is not a parameter: the message is
			// always built with ValidationTypeFrom.Message.
			check.ValidationExpiryDate(expiryDate);
			// dialog
			Dialog req = new Dialog(this, new SetCumulativeValidation1(ticketType, key, validationProvider, validationProviderId, 
				ValidationTypeFrom.Message, validationType, validationValue, expiryDate));
			req.Execute(10000);
		}

		public IValidationData1[] GetValidationData(TicketType1 ticketType, string key, int validationProvider) {
			// check
			check.ValidationKey(key);
			// Only the key and the provider are checked; the ticket type goes straight into the
			// request.
			check.ValidationProvider(validationProvider);
			// dialog
			Dialog req = new Dialog(this, new RequestValidationData1(ticketType, key, validationProvider));
			req.Execute(10000);
			// The cast throws InvalidCastException if the reply is of another type; the array
			// comes from the response's ValidatonData method.
			return ((ResponseValidationData1)req.Response).ValidatonData();
		}
	}
}
