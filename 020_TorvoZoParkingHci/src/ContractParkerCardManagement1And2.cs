/*
 * Client-side operations on contract parker cards for protocol versions 1 and 2, each class a
 * message group bound to a facility. Every sending operation first validates its arguments against
 * the version's parameter ranges, wraps a request message in a Dialog with this group, executes
 * it, and for queries reads the typed response. The New methods only build card objects locally;
 * CreateContractParkerCard and UpdateContractParkerCard send them, and GetContractParkerCard turns
 * a data response back into a card.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface(ClassInterfaceType.None), Guid("F055C55C-7F4D-460a-A963-00C13FD69FE1"), ComVisible(false)]
	public sealed class ContractParkerCardManagement1 : MessageGroup, IContractParkerCardManagement1
	{
		/// <summary>
		/// Version-1 range set used by every argument check in this class.
		/// </summary>
		ParameterRanges1 check = ParameterRanges1.Ranges;
		
		internal ContractParkerCardManagement1(Facility facility)
			: base(facility, MessageGroupType.ContractParkerCardManagement, 1)
		{
		}

		/// <summary>
		/// Builds only a local blank card, meant to be filled and passed to
		/// UpdateContractParkerCard; nothing is sent.
		/// </summary>
		public IContractParkerCard1 NewBlankContractParkerCard(string torvoZoTicketId)
		{
			return new ContractParkerCard1(torvoZoTicketId);
		}

		public IContractParkerCard1 NewContractParkerCard(int articleId, DateTime beginDate,
			DateTime expirationDate, bool viewText, string displayText1, string displayText2,
			ContractParkerCardType cardType, string subCardType, string serialNumber)
		{
			return new ContractParkerCard1(articleId, beginDate, expirationDate, viewText,
				displayText1, displayText2, cardType, subCardType, serialNumber);
		}

		/// <summary>
		/// Every card property is read and checked here, so the card needs all its values, as
		/// NewContractParkerCard provides. Begin and expiration dates are each checked against the
		/// other, and both display texts are checked and sent only when DisplayText is true,
		/// otherwise empty strings go out. The new ticket id comes from the
		/// ContractParkerCardCreated1 response.
		/// </summary>
		public string CreateContractParkerCard(IContractParkerCard1 card, int userId)
		{
			check.UserId(userId);
			Dialog dialog = new Dialog(this, new CreateContractParkerCard1(userId,
				check.ArticleId(card.ArticleId), check.CpcBeginDate(card.BeginDate, card.ExpirationDate),
				check.CpcEndDate(card.ExpirationDate, card.BeginDate), card.DisplayText,
				card.DisplayText ? check.CpcDisplayText(card.DisplayText1) : string.Empty,
				card.DisplayText ? check.CpcDisplayText(card.DisplayText2) : string.Empty,
				check.CpcCardType(card.CardType), check.CpcCardSubType(card.SubCardType),
				check.CpcSerialNumber(card.SerialNumber)));
			dialog.Execute(10000);
			return (dialog.Response as ContractParkerCardCreated1).TorvozoTicketId;
		}

		public void UpdateContractParkerCard(IContractParkerCard1 card)
		{
			ContractParkerCard1 x = card as ContractParkerCard1; // parameters set by client
			UpdateContractParkerCard1 request = new UpdateContractParkerCard1(card.TorvoZoTicketId); // no parameter checks required because parameters set by client

			// A null internal field means the client never assigned it, so that property is left
			// out of the request. Example: a blank card with only CardType set produces a request
			// carrying the ticket id and TicketType alone.
			if (x.articleId != null) request.ArticleId = card.ArticleId;
			if (x.beginDate != null) request.ValidFrom = card.BeginDate;
			if (x.expirationDate != null) request.Expires = card.ExpirationDate;
			if (x.displayText != null) request.ViewText = card.DisplayText;
			if (x.displayText1 != null) request.DisplayText1 = card.DisplayText1;
			if (x.displayText2 != null) request.DisplayText2 = card.DisplayText2;
			if (x.cardType != null) request.TicketType = card.CardType;
			if (x.subCardType != null) request.SubCardType = card.SubCardType;
			if (x.serialNumber != null) request.SerialNumber = card.SerialNumber;

			Dialog dialog = new Dialog(this, request);
      dialog.Execute(10000);
		}

		public void DeleteContractParkerCard(string ticketId)
		{
			// Only the ticket id is checked before the delete request is sent.
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new DeleteContractParkerCard1(ticketId));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Requests the card data and rebuilds the card through the data constructor, which copies
		/// fields without range checks.
		/// </summary>
		public IContractParkerCard1 GetContractParkerCard(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new RequestContractParkerCardData1(ticketId));
			dialog.Execute(10000);
			ContractParkerCardData1 data = dialog.Response as ContractParkerCardData1;
			ContractParkerCard1 card = new ContractParkerCard1(data);
			return card;
		}

		public void BlockContractParkerCard(string ticketId, DateTime beginDate, bool retainTicketAtEntry,
			bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit)
		{
			// Only the ticket id is checked; the block start date and the four entry and exit
			// flags are sent as given.
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new BlockContractParkerCard1(ticketId, beginDate,
				retainTicketAtEntry, keepBarrierClosedAtEntry, retainTicketAtExit, keepBarrierClosedAtExit));
			dialog.Execute(10000);
		}

		public void UnblockContractParkerCard(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new UnblockContractParkerCard1(ticketId));
			dialog.Execute(10000);
		}

		public void SetContractParkerCardToSingleNeutral(string ticketId, bool activate)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToSingleNeutral1(ticketId, activate));
			dialog.Execute(10000);
		}

		public void SetContractParkerCardToNeutral(string ticketId, bool activate)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToNeutral1(ticketId, activate));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Returns a ticket id read from the same ContractParkerCardCreated1 response type that
		/// CreateContractParkerCard receives.
		/// </summary>
		public string SetContractParkerCardToLost(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToLost1(ticketId));
			dialog.Execute(10000);
			return (dialog.Response as ContractParkerCardCreated1).TorvozoTicketId;
		}

		public void SetContractParkerCardToDefective(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToDefective1(ticketId));
			dialog.Execute(10000);
		}
	}

	// v 2
	[ClassInterface(ClassInterfaceType.None), Guid("B45DE0FB-B5AD-443e-96C2-F061C44FB218"), ComVisible(false)]
	public sealed class ContractParkerCardManagement2 : MessageGroup, IContractParkerCardManagement2
	{
		/// <summary>
		/// Version-2 range set; besides the checks it supplies the DateTimeMinValue marker used for
		/// an empty suspend period.
		/// </summary>
		ParameterRanges2 check = ParameterRanges2.Ranges;
		
		internal ContractParkerCardManagement2(Facility facility)
			: base(facility, MessageGroupType.ContractParkerCardManagement, 2)
		{
		}

		public IContractParkerCard2 NewBlankContractParkerCard(string torvoZoTicketId)
		{
			return new ContractParkerCard2(torvoZoTicketId);
		}

		public IContractParkerCard2 NewContractParkerCard(int articleId, DateTime beginDate,
			DateTime expirationDate, bool viewText, string displayText1, string displayText2,
			ContractParkerCardType cardType, string subCardType, string serialNumber)
		{
			// Fills both suspend dates with check.DateTimeMinValue, the marker the card
			// constructor stores without range checks.
			return new ContractParkerCard2(articleId, beginDate, expirationDate,
				check.DateTimeMinValue, check.DateTimeMinValue, viewText, displayText1,
				displayText2, cardType, subCardType, serialNumber);
		}

		public IContractParkerCard2 NewContractParkerCard(int articleId, DateTime beginDate, DateTime expirationDate,
			DateTime suspendPeriodBegin, DateTime suspendPeriodEnd, bool viewText, string displayText1,
			string displayText2, ContractParkerCardType cardType, string subCardType, string serialNumber)
		{
			return new ContractParkerCard2(articleId, beginDate, expirationDate, suspendPeriodBegin,
				suspendPeriodEnd, viewText, displayText1, displayText2, cardType, subCardType, serialNumber);
		}

		public string CreateContractParkerCard(IContractParkerCard2 card, int userId)
		{
			check.UserId(userId);
			// Same checks as version 1 plus the suspend dates, each checked against the card's
			// BeginDate and ExpirationDate; whether the marker value passes is decided by
			// CpcSuspendPeriodBegin and CpcSuspendPeriodEnd.
			Dialog dialog = new Dialog(this, new CreateContractParkerCard2(userId,
				check.ArticleId(card.ArticleId), check.CpcBeginDate(card.BeginDate, card.ExpirationDate),
				check.CpcEndDate(card.ExpirationDate, card.BeginDate),
				check.CpcSuspendPeriodBegin(card.SuspendPeriodBegin, card.BeginDate, card.ExpirationDate),
				check.CpcSuspendPeriodEnd(card.SuspendPeriodEnd, card.BeginDate, card.ExpirationDate),
				card.DisplayText, card.DisplayText ? check.CpcDisplayText(card.DisplayText1) : string.Empty,
				card.DisplayText ? check.CpcDisplayText(card.DisplayText2) : string.Empty,
				check.CpcCardType(card.CardType), check.CpcCardSubType(card.SubCardType),
				check.CpcSerialNumber(card.SerialNumber)));
			dialog.Execute(10000);
			return (dialog.Response as ContractParkerCardCreated2).TorvozoTicketId;
		}

		public void UpdateContractParkerCard(IContractParkerCard2 card)
		{
			ContractParkerCard2 x = card as ContractParkerCard2; // parameters set by client
			UpdateContractParkerCard2 request = new UpdateContractParkerCard2(card.TorvoZoTicketId); // no parameter checks required because parameters set by client

			// Same null-means-unset selection as version 1; the suspend dates are also sent after
			// ResetSuspendPeriod, because that stores the marker, not null.
			if (x.articleId != null) request.ArticleId = card.ArticleId;
			if (x.beginDate != null) request.ValidFrom = card.BeginDate;
			if (x.expirationDate != null) request.Expires = card.ExpirationDate;
			if (x.suspendPeriodBegin != null) request.SuspendPeriodFrom = card.SuspendPeriodBegin;
			if (x.suspendPeriodEnd != null) request.SuspendPeriodUntil = card.SuspendPeriodEnd;
			if (x.displayText != null) request.ViewText = card.DisplayText;
			if (x.displayText1 != null) request.DisplayText1 = card.DisplayText1;
			if (x.displayText2 != null) request.DisplayText2 = card.DisplayText2;
			if (x.cardType != null) request.TicketType = card.CardType;
			if (x.subCardType != null) request.SubCardType = card.SubCardType;
			if (x.serialNumber != null) request.SerialNumber = card.SerialNumber;

			Dialog dialog = new Dialog(this, request);
      dialog.Execute(10000);
		}

		public void DeleteContractParkerCard(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new DeleteContractParkerCard2(ticketId));
			dialog.Execute(10000);
		}

		public IContractParkerCard2 GetContractParkerCard(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new RequestContractParkerCardData2(ticketId));
			dialog.Execute(10000);
			ContractParkerCardData2 data = dialog.Response as ContractParkerCardData2;
			// Uses the version-2 data constructor, so the suspend period arrives with the rest of
			// the card.
			ContractParkerCard2 card = new ContractParkerCard2(data);
			return card;
		}

		public void BlockContractParkerCard(string ticketId, DateTime beginDate, bool retainTicketAtEntry,
			bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new BlockContractParkerCard2(ticketId, beginDate,
				retainTicketAtEntry, keepBarrierClosedAtEntry, retainTicketAtExit, keepBarrierClosedAtExit));
			dialog.Execute(10000);
		}

		public void UnblockContractParkerCard(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new UnblockContractParkerCard2(ticketId));
			dialog.Execute(10000);
		}

		public void SetContractParkerCardToSingleNeutral(string ticketId, bool activate)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToSingleNeutral2(ticketId, activate));
			dialog.Execute(10000);
		}

		public void SetContractParkerCardToNeutral(string ticketId, bool activate)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToNeutral2(ticketId, activate));
			dialog.Execute(10000);
		}

		public string SetContractParkerCardToLost(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToLost2(ticketId));
			dialog.Execute(10000);
			// Reads the ticket id from a ContractParkerCardCreated2 response, as version 2's
			// CreateContractParkerCard does.
			return (dialog.Response as ContractParkerCardCreated2).TorvozoTicketId;
		}

		public void SetContractParkerCardToDefective(string ticketId)
		{
			check.TorvoZoTicketId(ticketId);
			Dialog dialog = new Dialog(this, new SetContractParkerCardToDefective2(ticketId));
			dialog.Execute(10000);
		}
	}
}
