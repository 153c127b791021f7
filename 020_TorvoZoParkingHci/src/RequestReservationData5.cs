/*
 * Message payload with base triple 15,5,5 that carries only a reservation key.
 */
namespace TorvoZo.Parking.Hci
{
	using System;


	[Serializable]
	internal	class RequestReservationData5
	:	MessageData
	{
		// ctor. for serialization.
		internal RequestReservationData5()
		: base(15,5,5)
		{

		}


		// ctor.
		public	RequestReservationData5(IReservationKey5 reservationKey)
		:base(15,5,5)
		{
			// Stored as given, and null is not checked.
			this.reservationKey = reservationKey;
		}


		IReservationKey5 reservationKey;
	}
}
