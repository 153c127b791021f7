using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class carries information about a parking card system card read at the entry event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("904E7AE4-AF1D-4e27-84C0-FDA260DF03AF")]
	[ComVisible(false)]
	public class ExternalCardEntryEventArgs : Entry1EventArgs
	{
		private string serialNumber;
		private string cardSystem;
		private int articleId;
		private string cardSystemArticleId;

		/// <summary>
		/// Two article ids are kept: ArticleId from this system and CardSystemArticleId from the
		/// external card system.
		/// </summary>
		internal ExternalCardEntryEventArgs
			(
			ExternalCardSystemCardEntryData1 e) : base
				(
				e.TransactionId,
				e.CarParkId,
				e.EntryDeviceId,
				e.TimeOfEntry,
				e.Country,
				e.Province,
				e.Type,
				e.Number,
				e.ReservationKey)
		{
			this.serialNumber = e.SerialNumber;
			this.cardSystem = e.CardSystem;
			this.articleId = e.ArticleId;
			this.cardSystemArticleId = e.CardSystemArticleId;
		}

		#region getter/setter
		/// <summary>
		/// Gets the card's serial number.
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return this.serialNumber;
			}
		}

		/// <summary>
		/// Gets the identifier of the parking card system.
		/// </summary>
		public string CardSystem
		{
			get
			{
				return this.cardSystem;
			}
		}

		/// <summary>
		/// Gets the article that was read from the card.
		/// </summary>
		public int ArticleId
		{
			get
			{
				return this.articleId;
			}
		}

		/// <summary>
		/// Gets the article of the parking card system that was read from the card.
		/// </summary>
		public string CardSystemArticleId
		{
			get
			{
				return this.cardSystemArticleId;
			}
		}
		#endregion
	}
}
