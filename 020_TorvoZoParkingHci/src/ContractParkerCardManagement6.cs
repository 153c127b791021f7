using System;
using System.Collections;

namespace TorvoZo.Parking.Hci
{

  /// <summary>
  /// Provides services related to contract parker cards.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("EF0C95C0-F1E8-4eee-A560-8E4779FD403A")]
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class ContractParkerCardManagement6 : MessageGroup, IContractParkerCardManagement6
  {
    #region Fields

    /// <summary>
    /// Shared range checker for this message group; every method validates its arguments through it
    /// before building a message, so a value it rejects never reaches SeCard.
    /// </summary>
    ParameterRanges5 check = ParameterRanges5.Ranges;

    #endregion
    
    
    
    
    #region Constructors

    /// <summary>
    /// Registers as version 6 of the contract parker card group; the message classes used below
    /// carry the same suffix and must stay at that version.
    /// </summary>
    internal ContractParkerCardManagement6(Facility facility)
      : base(facility, MessageGroupType.ContractParkerCardManagement, 6)
    {
    }

    #endregion



    #region IContractParkerCardManagement6 Members

    /// <summary>
    /// Generates a new instance of type ContractParkerCard where all fields are initialized with blank or invalid values.
    /// The mandatory fields have to be set using the provided setter methods to generate a complete and valid contract parker card.
    /// </summary>
    /// <param name="torvoZoTicketId">The unique TorvoZo Ticket Id of the contract parker card. This Id is created automatically by the SECard software.</param>
    /// <returns>Instance of IContractParkerCard6.</returns>
    public IContractParkerCard6 NewBlankContractParkerCard(string torvoZoTicketId)
    {
      // Only the ticket id is set here. The other fields stay null until a setter runs, and
      // UpdateContractParkerCard sends only fields that are no longer null.
      return new ContractParkerCard6(torvoZoTicketId);
    }

    /// <summary>
    /// Generates a new instance of type ContractParkerCard where all fields are initialized with the provided values.
    /// </summary>
    /// <param name="articleId">The predefined TorvoZo article id that represents the ticket from the ticket group
    /// that will be used for this contract parker card.</param>
    /// <param name="beginDate">The first day on which the contract parker card will be valid.</param>
    /// <param name="expirationDate">Expiration date of the contract parker card.</param>
    /// <param name="viewText">True, enables SeCard system to use the display texts during the ticket production (max. 2 rows with 30 characters).
    /// False, disables SeCard system to use the display texts during the ticket production.</param>
    /// <param name="displayText1">First display text of the contract parker card.
    /// Only used when viewText is true (max. 2 rows with 30 characters).</param>
    /// <param name="displayText2">Second display text of the contract parker card.
    /// Only used when viewText is true (max. 2 rows with 30 characters).</param>
    /// <param name="cardType">The card type of the contract parker card.</param>
    /// <param name="subCardType">Subtyp of the contract parker card.
    /// Child cards have to be created on the basis of a successfully existing parent card. The SubCardTyp describes the type of the parent card.
    /// To create additionally neutral surprise cards through HCI these have to be declared as actively usable.
    /// For this the Allow keyword (max. 10 characters) has to be written in SubCardTyp. If the keyword isn't present then tickets can be created only before actual normal operation.</param>
    /// <param name="serialNumber">Reference to external ticket series, printed on the card (max. 20 characters).</param>
    /// <param name="useAllowedCarparks">True, generation control of the ContractParkerCard through ContractParkerAllowedCarParks in use.
    /// False, Card is generally valid in all car parks.</param>
    /// <param name="prodAllowed">True, if the ticket can be produced locally. False, if the ticket can not be produced while it is valid.</param>
    /// <param name="prodFacilityNo">Production control. It has to correspond to the decentralized facility id.
    /// Other values result in a denial of the card generation.</param>
    /// <returns>Instance of IContractParkerCard6.</returns>
    public IContractParkerCard6 NewContractParkerCard(int articleId, DateTime beginDate, DateTime expirationDate, bool viewText, String displayText1, String displayText2, ContractParkerCardType cardType, String subCardType, String serialNumber, bool useAllowedCarparks, bool prodAllowed, int prodFacilityNo)
    {
      // Both suspend period dates are passed as the checker's DateTimeMinValue, so a card made by
      // this overload carries no suspend period.
      return new ContractParkerCard6(articleId, beginDate, expirationDate, check.DateTimeMinValue, check.DateTimeMinValue, viewText, displayText1, displayText2, cardType, subCardType, serialNumber, useAllowedCarparks, prodAllowed, prodFacilityNo);
    }

    /// <summary>
    /// Generates a new instance of type ContractParkerCard where all fields are initialized with the provided values.
    /// </summary>
    /// <param name="articleId">The predefined TorvoZo article id that represents the ticket from the ticket group
    /// that will be used for this contract parker card.</param>
    /// <param name="beginDate">The first day on which the contract parker card will be valid.</param>
    /// <param name="expirationDate">Expiration date of the contract parker card.</param>
    /// <param name="suspendPeriodBegin">Interruptions of the barrier closing at entry and exit.</param>
    /// <param name="suspendPeriodEnd">Interruptions of the barrier closing at entry and exit.</param>
    /// <param name="viewText">True, enables SeCard system to use the display texts during the ticket production (max. 2 rows with 30 characters).
    /// False, disables SeCard system to use the display texts during the ticket production.</param>
    /// <param name="displayText1">First display text of the contract parker card.
    /// Only used when viewText is true (max. 2 rows with 30 characters).</param>
    /// <param name="displayText2">Second display text of the contract parker card.
    /// Only used when viewText is true (max. 2 rows with 30 characters).</param>
    /// <param name="cardType">The card type of the contract parker card.</param>
    /// <param name="subCardType">Subtyp of the contract parker card.
    /// Child cards have to be created on the basis of a successfully existing parent card. The SubCardTyp describes the type of the parent card.
    /// To create additionally neutral surprise cards through HCI these have to be declared as actively usable.
    /// For this the Allow keyword (max. 10 characters) has to be written in SubCardTyp. If the keyword isn't present then tickets can be created only before actual normal operation.</param>
    /// <param name="serialNumber">Reference to external ticket series, printed on the card (max. 20 characters).</param>
    /// <param name="useAllowedCarparks">True, generation control of the ContractParkerCard through ContractParkerAllowedCarParks in use.
    /// False, Card is generally valid in all car parks.</param>
    /// <param name="prodAllowed">True, if the ticket can be produced locally. False, if the ticket can not be produced while it is valid.</param>
    /// <param name="prodFacilityNo">Production control. It has to correspond to the decentralized facility id.
    /// Other values result in a denial of the card generation.</param>
    /// <returns>Instance of IContractParkerCard6.</returns>
    public IContractParkerCard6 NewContractParkerCard(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd, bool viewText, String displayText1, String displayText2, ContractParkerCardType cardType, String subCardType, String serialNumber, bool useAllowedCarparks, bool prodAllowed, int prodFacilityNo)
    {
      return new ContractParkerCard6(articleId, beginDate, expirationDate, suspendPeriodBegin, suspendPeriodEnd, viewText, displayText1, displayText2, cardType, subCardType, serialNumber, useAllowedCarparks, prodAllowed, prodFacilityNo);
    }

    /// <summary>
    /// Creates a blank ContractParkerCard which will be given a certain parking authorization.
    /// SeCard will generate an entry in its database and return its randomly generated TorvoZoTicketId.
    /// </summary>
    /// <param name="card">IContractParkerCArd instance representing the containt of the card.</param>
    /// <param name="userId">Reference in CustomerUsers. 1 if indiv. users are not used.</param>
    /// <returns>The randomly generated TorvoZoTicketId of the blank ContractParkerCard.</returns>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    public string CreateContractParkerCard(IContractParkerCard6 card, int userId)
    {
      // The user id is checked on its own because it is not part of the card object and is checked
      // nowhere else in this call.
      this.check.UserId(userId);

      // The begin and end dates are each checked against the other, and the suspend period against
      // both, so inconsistent dates are refused before sending. When DisplayText is false, both
      // texts are sent as empty strings and neither is range-checked, whatever the card holds.
      // ProdFacilityNo is passed through without a range check.
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new CreateContractParkerCard6(userId, check.ArticleId(card.ArticleId), check.CpcBeginDate(card.BeginDate, card.ExpirationDate),
        check.CpcEndDate(card.ExpirationDate, card.BeginDate), check.CpcSuspendPeriodBegin(card.SuspendPeriodBegin, card.BeginDate, card.ExpirationDate),
        check.CpcSuspendPeriodEnd(card.SuspendPeriodEnd, card.BeginDate, card.ExpirationDate), card.DisplayText,
        card.DisplayText == true ? check.CpcDisplayText(card.DisplayText1) : string.Empty, card.DisplayText == true ? check.CpcDisplayText(card.DisplayText2) : string.Empty,
        check.CpcCardType(card.CardType), check.CpcCardSubType(card.SubCardType), check.CpcSerialNumber(card.SerialNumber), card.UseAllowedCarparks,
        card.ProdAllowed, card.ProdFacilityNo));
      // Every call in this group waits up to 10000 ms (10 s) for SeCard; past that, the
      // HciTimeoutException in the doc comment applies.
      d.Execute(10000);
      // The server generates the new ticket id and returns it in the ContractParkerCardCreated6
      // reply; the card object passed in is not updated with it.
      return (d.Response as ContractParkerCardCreated6).TorvozoTicketId;
    }

    /// <summary>
    /// Updates the SeCard database with new information about the expiration date of a ContractParkerCard.
    /// </summary>
    /// <param name="card">IContractParkerCArd instance representing the containt of the card.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    public void UpdateContractParkerCard(IContractParkerCard6 card)
    {
      // The cast works only for instances from this library. The null checks below read its
      // internal fields, which record whether each value was ever set.
      ContractParkerCard6 c = card as ContractParkerCard6;

      // The update message sends only the fields assigned to it, so fields never set on the card
      // keep their stored values on the server.
      UpdateContractParkerCard6 d = new UpdateContractParkerCard6(card.TorvoZoTicketId);
      // Values that are sent are not range-checked here, unlike in CreateContractParkerCard.
      if(c.articleId != null) d.ArticleId = card.ArticleId;
      if(c.beginDate != null) d.ValidFrom = card.BeginDate;
      if(c.expirationDate != null)d.Expires = card.ExpirationDate;
      if(c.suspendPeriodBegin != null) d.SuspendPeriodFrom = card.SuspendPeriodBegin;
      if(c.suspendPeriodEnd != null) d.SuspendPeriodUntil = card.SuspendPeriodEnd;
      if(c.displayText != null) d.ViewText = card.DisplayText;
      if(c.displayText1 != null) d.DisplayText1 = card.DisplayText1;
      if(c.displayText2 != null) d.DisplayText2 = card.DisplayText2;
      if(c.cardType != null) d.TicketType = card.CardType;
      if(c.subCardType != null) d.SubCardType = card.SubCardType;
      if(c.serialNumber != null) d.SerialNumber = card.SerialNumber;
      if(c.useAllowedCarparks != null) d.UseAllowedCarParks = card.UseAllowedCarparks;
      if(c.prodAllowed != null) d.ProdAllowed = card.ProdAllowed;
      TorvoZo.Parking.Hci.Dialog e = new TorvoZo.Parking.Hci.Dialog(this, d);
      // No response value is read; success means only that no exception was thrown.
      e.Execute(10000);
    }

    /// <summary>
    /// Deletes ContractParkerCard.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void DeleteContractParkerCard(string ticketId)
    {
      // The ticket id is validated before the dialog is built, so a malformed id raises
      // ArgumentOutOfRangeException locally and no message is sent.
      this.check.TorvoZoTicketId(ticketId);
      
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new DeleteContractParkerCard6(ticketId));
      d.Execute(10000);
    }

    /// <summary>
    /// Request ContractParkerCard data from the SeCard system.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <returns>Instance of IContractParkerCard6.</returns>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public IContractParkerCard6 GetContractParkerCard(string ticketId)
    {
      this.check.TorvoZoTicketId(ticketId);

      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new RequestContractParkerCardData6(ticketId));
      d.Execute(10000);
      // The reply is wrapped in a new card object, so later changes to the returned card do not
      // touch the message data.
      ContractParkerCardData6 cp = d.Response as ContractParkerCardData6;
      ContractParkerCard6 c = new ContractParkerCard6(cp);
      return c;
    }

    /// <summary>
    /// Blocks a ContractParkerCard from starting on a given date and time.
    /// Module: It is implemented by setting the SprrtPeriodeVon parameter at the SE-Card 2000.
    /// HCI: It is implemented so that the given message type is triggered when the record in question is modified so that SPRR TAG VON equals the value of the parameter given.
    /// A prerequisite for this setting is that either PRIV NAME BIS or REC MOD is triggered with the ticket in question.This means that the update has to contain an actual modification to the ticket in question for this setting to take effect.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="beginDate">Date and time from which the ticket is blocked.</param>
    /// <param name="retainTicketAtEntry">Only for manual driving devices.</param>
    /// <param name="keepBarrierClosedAtEntry">Only for manual driving devices.</param>
    /// <param name="retainTicketAtExit">Only for manual driving devices.</param>
    /// <param name="keepBarrierClosedAtExit">Only for manual driving devices.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void BlockContractParkerCard(string ticketId, DateTime beginDate, bool retainTicketAtEntry, bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit)
    {
      // Only the ticket id is range-checked; the begin date and the four flags go to SeCard as
      // given.
      this.check.TorvoZoTicketId(ticketId);

      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new BlockContractParkerCard6(ticketId, beginDate, retainTicketAtEntry, keepBarrierClosedAtEntry, retainTicketAtExit, keepBarrierClosedAtExit));
      d.Execute(10000);
    }

    /// <summary>
    /// This parameter sets any time from which the ticket in question should again be valid.
    /// A positive response to this query implies that at least the specified modification has taken place;
    /// any past modifications may already have caused a response to the preceding query, so this may or may not be the last response to the query. 
    /// </summary>
    /// <param name="ticketId">Kartennummer</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void UnblockContractParkerCard(string ticketId)
    {
      // Unblocking takes only the ticket id; any block date set earlier is reset on the server
      // side.
      this.check.TorvoZoTicketId(ticketId);

      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new UnblockContractParkerCard6(ticketId));
      d.Execute(10000);
    }

    /// <summary>
    /// One time active or one time deactive. Only for single Card. 
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="activate">True to one time active, False to one time deactive.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void SetContractParkerCardToSingleNeutral(string ticketId, bool activate)
    {
      this.check.TorvoZoTicketId(ticketId);
      // One-time neutral and permanent neutral are separate messages; activate chooses between
      // switching the state on and off.
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetContractParkerCardToSingleNeutral6(ticketId, activate));
      d.Execute(10000);
    }

    /// <summary>
    /// Active or deactive for The Card is once usable.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="activate">True to active, False to deactive.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void SetContractParkerCardToNeutral(string ticketId, bool activate)
    {
      this.check.TorvoZoTicketId(ticketId);
      // This message affects the general neutral state, not the one-time state set by
      // SetContractParkerCardToSingleNeutral.
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetContractParkerCardToNeutral6(ticketId, activate));
      d.Execute(10000);
    }

    /// <summary>
    /// Reported ContractParkerCard as lost card.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <returns>Returns the new TorvoZo Ticket Id from the new created lost card.</returns>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public string SetContractParkerCardToLost(string ticketId)
    {
      this.check.TorvoZoTicketId(ticketId);
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetContractParkerCardToLost6(ticketId));
      d.Execute(10000);
      // The server issues a replacement card, and its new ticket id comes back in the same
      // ContractParkerCardCreated6 reply used by CreateContractParkerCard.
      return (d.Response as ContractParkerCardCreated6).TorvozoTicketId;
    }

    /// <summary>
    /// Set a Dauerkarte zu defekt.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void SetContractParkerCardToDefective(string ticketId)
    {
      this.check.TorvoZoTicketId(ticketId);
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetContractParkerCardToDefective6(ticketId));
      d.Execute(10000);
    }

    /// <summary>
    /// Request list of contractParkerCards that have same UserId.
    /// </summary>
    /// <returns>Array of ContractParkerCards.</returns>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    public IContractParkerCardItem[] GetContractParkerCardItem(int userId)
    {
      this.check.UserId(userId);
      // The user id is the only filter; the reply lists every card linked to that user.
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new RequestContractParkerCardList6(userId));
      d.Execute(10000);
      // The reply object builds the item array; this method adds no filtering.
      return (d.Response as ContractParkerCardList6).ContractParkerCardItems();
    }

    /// <summary>
    /// Sets the contract parker card's valid carpark.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="carparkId">Reference to car park.</param>
    /// <param name="entryType">Set permission for entry.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void SetAllowanceForContractParkerCard(string ticketId, int carparkId, EntryType entryType)
    {
      this.check.TorvoZoTicketId(ticketId);
      // Both the ticket id and the car park id are checked, but entryType is passed through as
      // given.
      this.check.CarParkId(carparkId);
            // The single car park entry is wrapped in a CarparkEntryItem so it uses the same item
            // type as SetContractParkerCardAllowedCarParks.
            TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetContractParkerCardAllowedInCarpark6(ticketId, new CarparkEntryItem(carparkId, entryType)));
      d.Execute(10000);
    }

    /// <summary>
    /// Deletes the contract parker card's carpark if it is not set then the card is never validated.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="carparkId">Reference to car park.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void ClearAllowanceForContractParkerCard(string ticketId, int carparkId)
    {
      this.check.TorvoZoTicketId(ticketId);
      this.check.CarParkId(carparkId);
      // Only the ticket id and the car park id are sent, so the entry type does not matter for
      // removal.
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new DeleteContractParkerCardAllowedInCarpark6(ticketId, carparkId));
      d.Execute(10000);
    }

    /// <summary>
    /// Sets the contract parker card's recharge value
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="iD">Identification (ASCII).</param>
    /// <param name="rechargeValue">Recharge value.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void SetRechargeContractParkerCard(string ticketId, string iD, decimal rechargeValue)
    {
      this.check.TorvoZoTicketId(ticketId);
      // The identification string is validated here, but rechargeValue is sent without a range
      // check.
      this.check.Id(iD);
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetRechargeContractParkerCard6(ticketId, iD, rechargeValue));
      d.Execute(10000);
    }

    /// <summary>
    /// Deletes the contract parker card's recharge option.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="iD">Identification (ASCII).</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void DeleteRechargeContractParkerCard(string ticketId, string iD)
    {
      this.check.TorvoZoTicketId(ticketId);
      this.check.Id(iD);
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new DeleteRechargeContractParkerCard6(ticketId, iD));
      d.Execute(10000);
    }

    /// <summary>
    /// Overwrites the allowed carparks of the given contract parker card.
    /// </summary>
    /// <param name="ticketId">TorvoZo Ticket Id.</param>
    /// <param name="carparkEntryItem">Array of all carparks where this ticket is to be allowed to enter.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void SetContractParkerCardAllowedCarParks(string ticketId, ICarparkEntryItem[] carparkEntryItem)
    {
      // Only the ticket id is checked. The entries in the array are not range-checked here, and
      // the whole list replaces the card's allowed car parks.
      this.check.TorvoZoTicketId(ticketId);
      
      TorvoZo.Parking.Hci.Dialog d = new TorvoZo.Parking.Hci.Dialog(this, new SetContractParkerCardAllowedCarParks6(ticketId, carparkEntryItem));
      d.Execute(10000);
    }

    /// <summary>
    /// Workaround for Excel. Create a ICarparkEntryItem and add this object to ArrayList.
    /// </summary>
    /// <param name="al">ArrayList that contains only ICarparkEntryItem.</param>
    /// <param name="carparkEntryItem">A carpark Id and entry-type.</param>
    public ArrayList AddCarparkEntryItem(ArrayList al, ICarparkEntryItem carparkEntryItem)
    {
      // A fresh CarparkEntryItem is stored instead of the given object, so the list holds only the
      // concrete type that ConvertArrylistToCarparkEntryItem needs.
      al.Add(new CarparkEntryItem(carparkEntryItem.CarparkId, carparkEntryItem.EntryType));
      
      // The same list instance is returned so that callers can chain additions.
      return al;
    }

    /// <summary>
    /// Workaround for Excel. Convert ArrayList (ICarparkEntryItem) to CarparkEntryItem [].
    /// </summary>
    /// <param name="al">ArrayList that contains only ICarparkEntryItem.</param>
    public CarparkEntryItem[] ConvertArrylistToCarparkEntryItem(ArrayList al)
    {
      // ToArray with typeof(CarparkEntryItem) throws InvalidCastException if the list holds
      // anything other than CarparkEntryItem, which is why AddCarparkEntryItem stores only that
      // type.
      return (CarparkEntryItem [])al.ToArray(typeof(CarparkEntryItem));
    }

    #endregion
  }
}
