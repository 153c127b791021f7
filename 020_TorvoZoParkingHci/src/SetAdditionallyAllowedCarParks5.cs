/*
 * Message payload with base triple 15,7,5 that pairs a reservation key with car park ids.
 */
namespace TorvoZo.Parking.Hci
{
	using System;

	
	[Serializable]
	internal	class SetAdditionallyAllowedCarParks5
	:	MessageData
	{
		// ctor. for serialization.
		internal	SetAdditionallyAllowedCarParks5()
		: base(15,7,5)
		{

		}


		// ctor.
		public	SetAdditionallyAllowedCarParks5(	IReservationKey5 reservationKey,
											Int32[]			allowedCarParkId
										)
		:	base(15,7,5)
		{
			this.reservationKey = reservationKey;
			this.allowedCarParkId = allowedCarParkId;
		}


		public	Int32[]	AllowedCarParkId()
		{
			// Hands out a copy, so callers cannot change the stored ids; a null array makes this
			// throw.
			return	allowedCarParkId.Clone() as Int32[];
		}


		IReservationKey5	reservationKey;
		Int32[]		allowedCarParkId;
	}
}
