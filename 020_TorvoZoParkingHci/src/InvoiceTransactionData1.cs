namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Invoice payment record, base triple 18,7,1, holding the article and a single amount.
	/// </summary>
	[Serializable]
	internal class InvoiceTransactionData1
		:	MessageData
	{
		// ctor. for serialization.
		internal InvoiceTransactionData1()
		: base(18,7,1)
		{

		}


		/// <summary>
		/// Gets the Id for this transaction.
		/// This ID is unique within a park plan or the whole installation. (?)
		/// Therefore if the ID is not set ('') there were NO parking fee due.
		/// or only one rate within a rate structure.
		/// </summary>
		public	string	TransactionId
		{
			get
			{
				return	transactionId;
			}
		}


		/// <summary>
		/// Gets the id of the parking payment device (cash4u, Parko, ...) 
		/// where the payment has been initiated.
		/// </summary>
		public	Int32	PositionId
		{
			get
			{
				return	this.positionId;
			}
		}


		/// <summary>
		/// Gets the id of the parking zone where the parking payment has been
		/// initiated.
		/// </summary>
		public	Int32	CarParkId
		{
			get
			{
				return	this.carParkId;
			}
		}


		/// <summary>
		/// Gets the id of the device (terminal/gate) where the payment has
		/// been initiated.
		/// </summary>
		public	Int32 	DeviceId
		{
			get
			{
				return	this.deviceId;
			}
		}


		/// <summary>
		/// Gets the local time of the payment.
		/// </summary>
		public	DateTime	TimeOfPayment
		{
			get
			{
				return	this.timeOfPayment;
			}
		}


		/// <summary>
		/// Gets the Torvozo personal-id. 
		/// 0 means undefined.
		/// </summary>
		public	Int32	PersonalId
		{
			get
			{
				return	this.personalId;
			}
		}


		/// <summary>
		/// Gets the Torvozo id of the sold article.
		/// </summary>
		public	Int32	ArticleId
		{
			get
			{
				return	this.articleId;
			}
		}


		/// <summary>
		/// Gets the transaction amount (price).
		/// </summary>
		public	decimal	Turnover
		{
			get
			{
				return	this.turnover;
			}
		}


		// Private part.
		string	transactionId;
		Int32	positionId;
		Int32	carParkId;
		Int32	deviceId;
		DateTime	timeOfPayment;
		Int32	personalId;
		Int32	articleId;
		/// <summary>
		/// The amount is held as decimal to keep currency values exact.
		/// </summary>
		decimal	turnover;
	}
}
