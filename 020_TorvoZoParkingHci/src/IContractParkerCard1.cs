/*
 * Contract parker card record. Its identity and validity settings can be set: ticket id, article,
 * begin and expiration dates, display texts, card type, subtype and serial number. The user id,
 * production state, reason and counter, personal id, key card serial, residual value and currency,
 * the neutral and blocked flags, and retention and barrier behaviour at entry and exit are
 * read-only. ResidualValue is marshalled as COM Currency.
 */
using System;
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("574F4331-F436-40a0-BD61-D88D7304C56C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IContractParkerCard1
	{
		string TorvoZoTicketId
		{
			get; 
			set;
		}

		int UserId
		{
			get;
		}

		int ArticleId
		{
			get;
            set;
		}

		DateTime BeginDate
		{
			get;
            set;
		}

		DateTime ExpirationDate
		{
			get;
            set;
        }

		/// <summary>
		/// DisplayText is a flag; the texts themselves are DisplayText1 and DisplayText2.
		/// </summary>
		bool DisplayText
		{
			get;
            set;
        }

		string DisplayText1
		{
			get;
            set;
		}

		string DisplayText2
		{
			get;
            set;
		}

		ContractParkerCardType CardType
		{
			get;
            set;
		}

		string SubCardType
		{
			get;
            set;
		}

		string SerialNumber
		{
			get;
            set;
		}

		TicketProductionState ProductionState
		{
			get;
		}

		ProductionReason ProductionReason
		{
			get;
		}

		int ProductionCounter
		{
			get;
		}

		int PersonalId
		{
			get;
		}

		string KeyCardSerialNumber
		{
			get;
		}

		decimal ResidualValue
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		string Currency
		{
			get;
		}

		bool IsSingleNeutral
		{
			get;
		}

		bool IsNeutral
		{
			get;
		}

		bool IsBlocked
		{
			get;
		}

		DateTime BlockedSince
		{
			get;
		}

		bool TicketIsRetainedAtEntry
		{
			get;
		}

		bool TicketIsRetainedAtExit
		{
			get;
		}

		bool BarrierStaysClosedAtEntry
		{
			get;
		}

		bool BarrierStaysClosedAtExit
		{
			get;
		}
	}
}
