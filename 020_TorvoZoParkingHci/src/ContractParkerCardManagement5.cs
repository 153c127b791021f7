using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace TorvoZo.Parking.Hci
{
    #region ContractParkerCardManagement5
    /// <summary>
    /// ContractParkerCardManagement5 message group
    /// </summary>
    [Guid("8559EAA4-F557-4ae2-A567-D0AD4B7967A7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public sealed class ContractParkerCardManagement5 : MessageGroup, IContractParkerCardManagement5
    {
        /// <summary>
        /// Unlike version 4, this field is typed as ParameterRanges5. The calls below therefore
        /// resolve against the version 5 range members.
        /// </summary>
        private ParameterRanges5 check = ParameterRanges5.Ranges;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="facility">Facility this message group belongs to</param>
        internal ContractParkerCardManagement5(Facility facility)
            : base(facility, MessageGroupType.ContractParkerCardManagement, 5) { }

        /// <summary>
        /// Creates a new blank contract parker card object.
        /// Use property methods to define presets on the card your would like to create.
        /// </summary>
        /// <param name="torvoZoTicketId">The TorvoZoTicketId to set for the first blank Parker created.<BR/>
        /// The TorvoZoTicketId functions like a unique serial number.<BR/>
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        public IContractParkerCard5 NewBlankContractParkerCard(String torvoZoTicketId)
        {
            // The blank card holds only the ticket id. Fields set on it afterwards are the only
            // ones UpdateContractParkerCard sends.
            return new ContractParkerCard5(torvoZoTicketId);
        }

        #region Creates new ContractParkerCard from various constructors
        /// <summary>
        /// Creates a new contract parker card which is valid for 30 days.
        /// </summary>
        /// <param name="articleId">The article/product identifier, used to identify the distinction between different product types, e.g. Classic - value range 0 to 255; Extended - value range 0 to 655335. If there is only one parker card product and the BPS - Boom Pass Server uses a legacy parker card driver, use 1.</param>
        /// <param name="beginDate">Parker card begin date</param>
        /// <param name="expirationDate">Parker card expiration date</param>
        /// <param name="viewText">Indicates whether the <B>DisplayText1</B> and <B>DisplayText2</B> parameter values will be shown as text on the display of a control unit</param>
        /// <param name="displayText1">Text which will be shown on a control unit display - This text is independent from <B>TorvoZoTicketId&nbsp;</B></param>
        /// <param name="displayText2">Text which will be shown on a control unit display - This text is independent from <B>TorvoZoTicketId&nbsp;</B> </param>
        /// <param name="cardType">Card type - Indicates whether this card is either valid for a single car park or valid for more than one car park</param>
        /// <param name="subCardType">For the future! Not used.</param>
        /// <param name="serialNumber">Parker card serial number.<BR/>
        /// This is the same serial number printed on a card as content of the serialized bar code.<BR/>
        /// On cards with "Type=2" bar code the serial number must be a ten character numeric string.<BR/>
        /// If <B>CreateContractParkerCard</B> completes successfully, then the TorvoZoTicketId returned is the same as the input serial number for a Type=2 card.<BR/>
        /// (For a card with "Type=1" bar code the serial number optionally may be a twenty character alphanumeric string - not verified).<BR/>
        /// The TorvoZoTicketId functions like a unique id.<BR/>
        /// It has the storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID</param>
        /// <param name="useAllowedCarparks">Optional. Indicates if the card restricts entry and exit to the list of carparks which it is allowed to use. If this parameter is false then the <B>AllowedCarParks</B> parameter must be NULL.</param>
        /// <param name="prodAllowed">Optional. True: Ticket allowed to exit at auto pay stations</br>
        /// False: Not allowed to exit at auto pay station</br></param>
        /// <param name="prodFacilityNo">Facility Number is enter ny Operator to advise the BPS the id of the facility where this ticket is sold from.</param>
        /// <returns>TorvoZoTicketId</returns>
        public IContractParkerCard5 NewContractParkerCard(int articleId, DateTime beginDate, DateTime expirationDate, bool viewText, String displayText1, String displayText2, ContractParkerCardType cardType, String subCardType, String serialNumber, bool useAllowedCarparks, bool prodAllowed, int prodFacilityNo)
        {
            // This overload has no suspend period, so both suspend bounds are filled with the
            // range minimum date, which the create checks must accept. prodAllowed and
            // prodFacilityNo are stored on the card for CreateContractParkerCard.
            return new ContractParkerCard5(articleId,
                                            beginDate,
                                            expirationDate,
                                            check.DateTimeMinValue,
                                            check.DateTimeMinValue,
                                            viewText,
                                            displayText1,
                                            displayText2,
                                            cardType,
                                            subCardType,
                                            serialNumber,
                                            useAllowedCarparks,
                                            prodAllowed,
                                            prodFacilityNo);
        }

        /// <summary>
        /// Creates a new contract parker card which is valid for one or more suspend periods during its validity period.
        /// </summary>
        /// <param name="articleId">The article/product identifier, used to identify the distinction between different product types, e.g. Classic - value range 0 to 255; Extended - value range 0 to 655335. If there is only one parker card product and the BPS - Boom Pass Server uses a legacy parker card driver, use 1.</param>
        /// <param name="beginDate">Parker card begin date</param>
        /// <param name="expirationDate">Parker card expiration date</param>
        /// <param name="suspendPeriodBegin">Specifies the beginning of the suspend period</param>
        /// <param name="suspendPeriodEnd">Specifies the end of the suspend period</param>
        /// <param name="viewText">Indicates whether the <B>DisplayText1</B> and <B>DisplayText2</B> parameter values will be shown as text on the display of a control unit</param>
        /// <param name="displayText1">Text which will be shown on a control unit display - This text is independent from <B>TorvoZoTicketId&nbsp;</B></param>
        /// <param name="displayText2">Text which will be shown on a control unit display - This text is independent from <B>TorvoZoTicketId&nbsp;</B> </param>
        /// <param name="cardType">Card type - Indicates whether this card is either valid for a single car park or valid for more than one car park</param>
        /// <param name="subCardType">For the future! Not used.</param>
        /// <param name="serialNumber">Parker card serial number.<BR/>
        /// This is the same serial number printed on a card as content of the serialized bar code.<BR/>
        /// On cards with "Type=2" bar code the serial number must be a ten character numeric string.<BR/>
        /// If <B>CreateContractParkerCard</B> completes successfully, then the TorvoZoTicketId returned is the same as the input serial number for a Type=2 card.<BR/>
        /// (For a card with "Type=1" bar code the serial number optionally may be a twenty character alphanumeric string - not verified).<BR/>
        /// The TorvoZoTicketId functions like a unique id.<BR/>
        /// It has the storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID</param>
        /// <param name="useAllowedCarparks">Optional. Indicates if the card restricts entry and exit to the list of carparks which it is allowed to use. If this parameter is false then the <B>AllowedCarParks</B> parameter must be NULL.</param>
        /// <param name="prodAllowed">Optional. True: Ticket allowed to exit at auto pay stations</br>
        /// False: Not allowed to exit at auto pay station</br></param>
        /// <param name="prodFacilityNo">Facility Number is enter ny Operator to advise the BPS the id of the facility where this ticket is sold from.</param>
        /// <returns>TorvoZoTicketId</returns>
        public IContractParkerCard5 NewContractParkerCard(int articleId, DateTime beginDate, DateTime expirationDate, DateTime suspendPeriodBegin, DateTime suspendPeriodEnd, bool viewText, String displayText1, String displayText2, ContractParkerCardType cardType, String subCardType, String serialNumber, bool useAllowedCarparks, bool prodAllowed, int prodFacilityNo)
        {
            // Nothing is validated at construction. The dates are checked against each other only
            // during CreateContractParkerCard.
            return new ContractParkerCard5(articleId,
                                            beginDate,
                                            expirationDate,
                                            suspendPeriodBegin,
                                            suspendPeriodEnd,
                                            viewText,
                                            displayText1,
                                            displayText2,
                                            cardType,
                                            subCardType,
                                            serialNumber,
                                            useAllowedCarparks,
                                            prodAllowed,
                                            prodFacilityNo);
        }

        #endregion

        #region Create, Update, Delete
        /// <summary>
        /// Creates a new contract parker card ticket
        /// </summary>
        /// <param name="card">Contract Parker Card data object</param>
        /// <param name="userId">User identifier used in the TorvoZo parking system for logging</param>
        /// <returns>TorvoZoTicketId</returns>
        public String CreateContractParkerCard(IContractParkerCard5 card, int userId)
        {
            // The user id is checked before any card property is read, so a bad id throws first.
            check.UserId(userId);

            // The checks run left to right while the arguments are built, and the first failure
            // throws before the Dialog exists. The display texts are only checked and sent when
            // DisplayText is true. ProdAllowed and ProdFacilityNo are sent without a range check.
            Dialog dialog = new Dialog(this,
                new CreateContractParkerCard5(
                    userId,
                    check.ArticleId(card.ArticleId),
                    check.CpcBeginDate(card.BeginDate, card.ExpirationDate),
                    check.CpcEndDate(card.ExpirationDate, card.BeginDate),
                    check.CpcSuspendPeriodBegin(card.SuspendPeriodBegin, card.BeginDate, card.ExpirationDate),
                    check.CpcSuspendPeriodEnd(card.SuspendPeriodEnd, card.BeginDate, card.ExpirationDate),
                    card.DisplayText,
                    card.DisplayText ? check.CpcDisplayText(card.DisplayText1) : string.Empty,
                    card.DisplayText ? check.CpcDisplayText(card.DisplayText2) : string.Empty,
                    check.CpcCardType(card.CardType),
                    check.CpcCardSubType(card.SubCardType),
                    check.CpcSerialNumber(card.SerialNumber),
                    card.UseAllowedCarparks,
                    card.ProdAllowed,
                    card.ProdFacilityNo));
            // This waits up to ten seconds (10000 ms) for the reply.
            dialog.Execute(10000);

            // The expected response is ContractParkerCardCreated5, and the returned id is the one
            // the system assigned.
            return (dialog.Response as ContractParkerCardCreated5).TorvozoTicketId;
        }

        /// <summary>
        /// Updates an existing contract parker card object.
        /// </summary>
        /// <param name="card">Contract Parker Card data object</param>
        public void UpdateContractParkerCard(IContractParkerCard5 card)
        {
            // The card must be the concrete ContractParkerCard5, because the nullable fields read
            // below are what mark a value as set.
            ContractParkerCard5 card5 = card as ContractParkerCard5;

            // The message is keyed by ticket id, and each following property is optional in it.
            UpdateContractParkerCard5 pcc = new UpdateContractParkerCard5(card.TorvoZoTicketId);

            // Only non-null fields are copied, so unset fields keep their stored values. An
            // explicitly set default value is still sent.
            if (card5.articleId != null)
                pcc.ArticleId = card.ArticleId;
            if (card5.beginDate != null)
                pcc.ValidFrom = card.BeginDate;
            if (card5.expirationDate != null)
                pcc.Expires = card.ExpirationDate;
            if (card5.suspendPeriodBegin != null)
                pcc.SuspendPeriodFrom = card.SuspendPeriodBegin;
            if (card5.suspendPeriodEnd != null)
                pcc.SuspendPeriodUntil = card.SuspendPeriodEnd;
            if (card5.displayText != null)
                pcc.ViewText = card.DisplayText;
            if (card5.displayText1 != null)
                pcc.DisplayText1 = card.DisplayText1;
            if (card5.displayText2 != null)
                pcc.DisplayText2 = card.DisplayText2;
            if (card5.cardType != null)
                pcc.TicketType = card.CardType;
            if (card5.subCardType != null)
                pcc.SubCardType = card.SubCardType;
            if (card5.serialNumber != null)
                pcc.SerialNumber = card.SerialNumber;
            if (card5.useAllowedCarparks != null)
                pcc.UseAllowedCarParks = card.UseAllowedCarparks;
            // ProdAllowed follows the same set-only rule as the other fields. ProdFacilityNo is
            // not part of this update message.
            if (card5.prodAllowed != null)
                pcc.ProdAllowed = card.ProdAllowed;

            // The values are sent as they stand on the card, without the range checks used by
            // create.
            Dialog dialog = new Dialog(this, pcc);

            dialog.Execute(10000);
        }

        /// <summary>
        /// Deletes an existing contract parker card
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card to be deleted</param>
        public void DeleteContractParkerCard(String ticketId)
        {
            // The ticket id is checked before the delete message is built.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new DeleteContractParkerCard5(ticketId));
            dialog.Execute(10000);
        }
        #endregion

        #region GetContractParkerCard
        /// <summary>
        /// Retrieves an Contract Parker Card object according to the TorvoZoTicketId provided
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <returns>requested Contract Parker Card object</returns>
        public IContractParkerCard5 GetContractParkerCard(String ticketId)
        {
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new RequestContractParkerCardData5(ticketId));
            dialog.Execute(10000);

            // The version 5 card data response is turned into a card with every field set, so an
            // update built from it sends all fields back.
            ContractParkerCardData5 pcd = dialog.Response as ContractParkerCardData5;
            ContractParkerCard5 parkerCard = new ContractParkerCard5(pcd);
            return parkerCard;
        }
        #endregion

        #region Block/Unblock
        /// <summary>
        /// Blocks an Contract Parker Card by locking the collector.<BR/>
        /// Control unit activities are rejected with the "contract parker card blocked status code"&nbsp;:<BR/>
        /// The Ticket is not collected but may be retained<BR/>
        /// The barrier remains closed or may be closed (at entry or exit).<BR/>
        /// If a parker card is blocked and suspended from a certain point in time then the parker is
        /// normal and valid until this point in time&#44; but not beyond this point in time.<BR/>
        /// Only a device marked as web allowed is able to read the information that a parker card is blocked.<BR/>
        /// Any device not marked as web allowed rejects the parker card and blocks the barrier.<BR/>
        /// There is no chance to remove the block from a parker card.<BR/>
        /// The block information can only be overwritten by a new write operation to the parker card.<BR/>
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card to be blocked</param>
        /// <param name="beginDate">Begin of the blocking</param>
        /// <param name="retainTicketAtEntry">Retain ticket at entry</param>
        /// <param name="keepBarrierClosedAtEntry">Keep barrier closed at entry</param>
        /// <param name="retainTicketAtExit">Retain ticket at exit</param>
        /// <param name="keepBarrierClosedAtExit">Keep barrier closed at exit</param>
        public void BlockContractParkerCard(String ticketId,
                                            DateTime beginDate,
                                            bool retainTicketAtEntry,
                                            bool keepBarrierClosedAtEntry,
                                            bool retainTicketAtExit,
                                            bool keepBarrierClosedAtExit)
        {
            // Only the ticket id is checked. The begin date and the four flags are sent unchanged.
            check.TorvoZoTicketId(ticketId);

            // The entry and exit flags are independent, so any combination of retaining the ticket
            // and keeping the barrier closed can be sent.
            Dialog dialog = new Dialog(this, new BlockContractParkerCard5(
                ticketId, beginDate, retainTicketAtEntry, keepBarrierClosedAtEntry, retainTicketAtExit, keepBarrierClosedAtExit));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Unblocks an existing contract parker card by unlocking the collector
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        public void UnblockContractParkerCard(String ticketId)
        {
            // Unblocking takes only the ticket id.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new UnblockContractParkerCard5(ticketId));
            dialog.Execute(10000);
        }
        #endregion

        #region SetContractParkerCardToNeutral
        /// <summary>
        /// Resets an existing Contract Parker Card to neutral - This does not work for single cards - These cards will be retained and the card change access rights at the reader.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <param name="activate">If this parameterindicates&nbsp;<STRONG>true</STRONG>&nbsp;and the card has been&nbsp;<STRONG>locked</STRONG>&nbsp;beforehand then it will be&nbsp;<STRONG>unlocked</STRONG>.&nbsp;If&nbsp;<STRONG>false</STRONG>&nbsp;the operation will replace the collector on the card by an empty collector.<BR />Unintentional given entry permissions will also be removed therewith.</param>
        public void SetContractParkerCardToSingleNeutral(String ticketId, bool activate)
        {
            // The single-card neutral message is distinct from the one sent by
            // SetContractParkerCardToNeutral.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new SetContractParkerCardToSingleNeutral5(ticketId, activate));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Resets an existing Contract Parker Card to neutral.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <param name="activate">If this parameterindicates&nbsp;<STRONG>true</STRONG>&nbsp;and the card has been&nbsp;<STRONG>locked</STRONG>&nbsp;beforehand then it will be&nbsp;<STRONG>unlocked</STRONG>.&nbsp;If&nbsp;<STRONG>false</STRONG>&nbsp;the operation will replace the collector on the card by an empty collector.<BR />Unintentional given entry permissions will also be removed therewith.</param>
        public void SetContractParkerCardToNeutral(String ticketId, bool activate)
        {
            // With activate false, the card's collector is replaced by an empty one.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new SetContractParkerCardToNeutral5(ticketId, activate));
            dialog.Execute(10000);
        }
        #endregion

        #region SetContractParkerCardToLost/Defective
        /// <summary>
        /// Marks the existing parker card as lost while at the control unit and creates a new parker card object<BR/>
        /// which must be used to replace the lost parker card.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the lost parker card</param>
        /// <returns>newTorvoZoTicketId</returns>
        public String SetContractParkerCardToLost(String ticketId)
        {
            // Marking a card lost creates its replacement, so a new ticket id comes back.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new SetContractParkerCardToLost5(ticketId));
            dialog.Execute(10000);

            // The id comes from a ContractParkerCardCreated5 response and belongs to the
            // replacement card.
            return (dialog.Response as ContractParkerCardCreated5).TorvozoTicketId;
        }

        /// <summary>
        /// Marks the existing parker card as faulty while at the control unit
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the faulty parker card</param>
        public void SetContractParkerCardToDefective(String ticketId)
        {
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this, new SetContractParkerCardToDefective5(ticketId));
            dialog.Execute(10000);
        }
        #endregion

        #region GetContractParkerCardItem
        /// <summary>
        /// Request a list of parker cards
        /// </summary>
        /// <param name="userId">This parkers are created for this User Id</param>
        /// <returns>List Of Parker Cards</returns>
        public IContractParkerCardItem[] GetContractParkerCardItem(int userId)
        {
            // The list is selected by user id, which must pass the same check as in create.
            check.UserId(userId);

            Dialog dialog = new Dialog(this, new RequestContractParkerCardList5(userId));
            dialog.Execute(10000);

            // This is a direct cast, so an unexpected response type throws InvalidCastException
            // instead of returning null.
            return ((ContractParkerCardList5)dialog.Response).ContractParkerCardItems();
        }
        #endregion

        #region SetAllowance/ClearAllowance
        /// <summary>
        /// Sets a contract parker card allowed in a given carpark, with entry type.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card</param>
        /// <param name="carparkId">Carpark the card is allowed in</param>
        /// <param name="entryType">The entry type of the allowed carpark - Either Entry (allowed to enter this carpark) or Exit (allowed to exit this carpark) </param>
        public void SetAllowanceForContractParkerCard(String ticketId, int carparkId, EntryType entryType)
        {
            // The ticket id and car park id are checked. The entry type goes unchecked into the
            // CarparkEntryItem.
            check.TorvoZoTicketId(ticketId);
            check.CarParkId(carparkId);

            Dialog dialog = new Dialog(this,
                new SetContractParkerCardAllowedInCarpark5(
                    ticketId,
                    new CarparkEntryItem(carparkId, entryType)));
            dialog.Execute(10000);
        }

        /// <summary>
        ///  Clear a contract parker card allowed in a given carpark.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card</param>
        /// <param name="carparkId">Car Park ID</param>
        public void ClearAllowanceForContractParkerCard(String ticketId, int carparkId)
        {
            // This removes one car park by id and needs no entry type.
            check.TorvoZoTicketId(ticketId);
            check.CarParkId(carparkId);

            Dialog dialog = new Dialog(this,
                new DeleteContractParkerCardAllowedInCarpark5(
                    ticketId,
                    carparkId));
            dialog.Execute(10000);
        }
        #endregion

        #region SetRecharge/DeleteRecharge
        /// <summary>
        /// Recharges the contract parker card by adding money to the current value stored in the first collector.
        /// If ID is omitted, the reader will use its own identifier
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card</param>
        /// <param name="iD">Identification of the terminal that has made the recharge</param>
        /// <param name="rechargeValue">The value to be recharged</param>
        public void SetRechargeContractParkerCard(String ticketId, String iD, decimal rechargeValue)
        {
            // The terminal id has its own Id check. The recharge value is sent as given.
            check.TorvoZoTicketId(ticketId);
            check.Id(iD);

            // Per the summary, the value is added to the first collector. For example, recharging
            // 20 onto 5 gives 25.
            Dialog dialog = new Dialog(this,
                new SetRechargeContractParkerCard5(
                    ticketId,
                    iD,
                    rechargeValue));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Delete the existing recharge values and resets the ID for contract parker card.
        /// If ID is omitted, the reader will use its own identifier.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card</param>
        /// <param name="iD">Identification of the terminal</param>
        public void DeleteRechargeContractParkerCard(String ticketId, String iD)
        {
            // Both ids are checked before the recharge values are cleared.
            check.TorvoZoTicketId(ticketId);
            check.Id(iD);

            Dialog dialog = new Dialog(this,
                new DeleteRechargeContractParkerCard5(
                    ticketId,
                    iD));
            dialog.Execute(10000);
        }
        #endregion

        #region SetContractParkerCardAllowedCarParks
        /// <summary>
        /// Sets the carpark eligibility for a Contract Parker Card
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card</param>
        /// <param name="carparkEntryItem">User defined list of Carparks and their Carpark Entry Types (Entry or Exit)</param>
        public void SetContractParkerCardAllowedCarParks(String ticketId, ICarparkEntryItem[] carparkEntryItem)
        {
            // Only the ticket id is checked. The entry array, including an empty one, is passed
            // into the message unchanged.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog(this,
                new SetContractParkerCardAllowedCarParks5(
                    ticketId,
                    carparkEntryItem));
            dialog.Execute(10000);
        }
        #endregion

        #region AddCarparkEntryItem/ConvertArrylistToCarparkEntryItem
        /// <summary>
        /// Add item to an ArrayList
        /// </summary>
        /// <param name="al">ArrayList</param>
        /// <param name="carparkEntryItem">Carpark ID and Entry Type</param>
        public ArrayList AddCarparkEntryItem(ArrayList al, ICarparkEntryItem carparkEntryItem)
        {
            // Copying each item into a concrete CarparkEntryItem keeps the list convertible by
            // ConvertArrylistToCarparkEntryItem. The same list is returned for chaining.
            al.Add(new CarparkEntryItem(carparkEntryItem.CarparkId, carparkEntryItem.EntryType));
            return al;
        }

        /// <summary>
        /// Convert ArrayList to type CarparkEntryItem[]
        /// </summary>
        /// <param name="al">ArrayList</param>
        /// <returns>Array of CarparkEntryItem</returns>
        public CarparkEntryItem[] ConvertArrylistToCarparkEntryItem(ArrayList al)
        {
            // ToArray with an element type throws InvalidCastException if any element is not a
            // CarparkEntryItem. An empty list gives an empty array.
            return (CarparkEntryItem[])al.ToArray(typeof(CarparkEntryItem));
        }
        #endregion
    }
    #endregion
}
