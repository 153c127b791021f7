namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Message that sets which groups of payment transactions may be sent automatically, base
	/// triple 18,0,1. Each of the four flags acts on its own, so a message with only the parking
	/// flag set allows parking transactions and nothing else.
	/// </summary>
	[Serializable]
	internal class SendPaymentTransactionsAutomatically1
	:	MessageData
	{
		// ctor. for serialization.
		internal SendPaymentTransactionsAutomatically1()
		: base(18,0,1)
		{

		}
		

		/// <summary>
		/// The recipient sets the permission, whether and to
		/// which control types (level) the sender may 
		/// automatically send payment transactions.
		/// The initial values = OFF.
		/// </summary>
		/// <param name="controlType">sendEntriesAutomatically is related to this control type (level).</param>
		/// <param name="carParkId">Each transaction type (parking, sale, ...) 
		/// has to be controled independently.</param>
		/// <param name="sendParkingPaymentTransactionsAutomatically">True = sender may send parking payment transactions automatically.</param>
		/// <param name="sendSalePaymentTransactionsAutomatically">True = sender may send sale payment transactions automatically.</param>
		/// <param name="sendOtherPaymentTransactionsAutomatically">True = sender may send other payment transactions automatically.</param>
		/// <param name="sendPaymentMethodsAutomatically">True = sender may send payment methods automatically.</param>
		public	SendPaymentTransactionsAutomatically1(
			bool sendParkingPaymentTransactionsAutomatically,
			bool sendSalePaymentTransactionsAutomatically,
			bool sendOtherPaymentTransactionsAutomatically,
			bool sendPaymentMethodsAutomatically,
			ControlType controlType,
			int carParkId
			)
		:	base(18,0,1)
		{
			// The constructor arguments are assigned field by field in the same order. Swapping
			// two bool parameters would still compile but would switch on the wrong group.
			this.sendParkingPaymentTransactionsAutomatically 
										= sendParkingPaymentTransactionsAutomatically;
			this.sendSalePaymentTransactionsAutomatically 
										= sendSalePaymentTransactionsAutomatically;
			this.sendOtherPaymentTransactionsAutomatically 
										= sendOtherPaymentTransactionsAutomatically;
			this.sendPaymentMethodsAutomatically = sendPaymentMethodsAutomatically;
			this.controlType 			= controlType;
			this.carParkId				= carParkId;
		}


		// Private part.
		bool	sendParkingPaymentTransactionsAutomatically;
		bool	sendSalePaymentTransactionsAutomatically;
		bool	sendOtherPaymentTransactionsAutomatically;
		bool	sendPaymentMethodsAutomatically;
		ControlType	controlType;
		int		carParkId;
	}
}
