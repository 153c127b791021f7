using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// ContractParkerCardManagement4 message group
    /// </summary>
    [Guid("C40371D7-D313-4c92-8C9E-A9C71764F68F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public sealed class ContractParkerCardManagement4 : MessageGroup, IContractParkerCardManagement4
    {
        /// <summary>
        /// The field is declared as ParameterRanges3 but holds ParameterRanges4.Ranges, so the
        /// version 4 ranges must be usable wherever the version 3 ranges are expected. The calls
        /// below resolve against the ParameterRanges3 members.
        /// </summary>
        private ParameterRanges3 check = ParameterRanges4.Ranges;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="facility">Facility this message group belongs to</param>
        internal ContractParkerCardManagement4( Facility facility )
            : base(facility, MessageGroupType.ContractParkerCardManagement, 4) { }

        /// <summary>
        /// Creates a new blank contract parker card object.
        /// Use property methods to define presets on the card your would like to create.
        /// </summary>
        /// <param name="torvoZoTicketId">The TorvoZoTicketId to set for the first blank Parker created.<BR/>
        /// The TorvoZoTicketId functions like a unique serial number.<BR/>
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        public IContractParkerCard4 NewBlankContractParkerCard(String torvoZoTicketId)
        {
            // The blank card carries only its ticket id. UpdateContractParkerCard sends just the
            // fields later set on it, so this is the starting point for a partial update.
            return new ContractParkerCard4(torvoZoTicketId);
        }

        /// <summary>
        /// Creates a new contract parker card which is valid for 30 days.
        /// </summary>
        /// <param name="articleId">The article/product identifier, used to identify the distinction between different product types, e.g. Classic - value range 0 to 255; Extended - value range 0 to 65535. If there is only one parker card product and the BPS - Boom Pass Server uses a legacy parker card driver, use 1.</param>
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
        /// <returns>TorvoZoTicketId</returns>
        public IContractParkerCard4 NewContractParkerCard(int articleId,
                                                          DateTime beginDate,
                                                          DateTime expirationDate,
                                                          bool viewText,
                                                          String displayText1,
                                                          String displayText2,
                                                          ContractParkerCardType cardType,
                                                          String subCardType,
                                                          String serialNumber,
                                                          bool useAllowedCarparks)
        {
            // There is no suspend period in this overload, so both suspend bounds get the range
            // object's minimum date. That value must still pass the suspend checks in
            // CreateContractParkerCard.
            return new ContractParkerCard4( articleId, 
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
                                            useAllowedCarparks);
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
        /// <returns>TorvoZoTicketId</returns>
        public IContractParkerCard4 NewContractParkerCard(int articleId,
                                                 DateTime beginDate,
                                                 DateTime expirationDate,
                                                 DateTime suspendPeriodBegin,
                                                 DateTime suspendPeriodEnd,
                                                 bool viewText,
                                                 String displayText1,
                                                 String displayText2,
                                                 ContractParkerCardType cardType,
                                                 String subCardType,
                                                 String serialNumber,
                                                 bool useAllowedCarparks)
        {
            // No checks run at construction. The suspend bounds are only validated against begin
            // and expiration when the card is created.
            return new ContractParkerCard4( articleId,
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
                                            useAllowedCarparks);
        }

        /// <summary>
        /// Creates a new contract parker card ticket
        /// </summary>
        /// <param name="card">Contract Parker Card data object</param>
        /// <param name="userId">User identifier used in the TorvoZo parking system for logging</param>
        /// <returns>TorvoZoTicketId</returns>
        public String CreateContractParkerCard( IContractParkerCard4 card,
                                                int userId )
        {
            // The user id is checked first, so a bad id throws before any card property is read.
            check.UserId(userId);

            // The arguments are evaluated left to right, so the first failing check throws before
            // the Dialog is built and no message is sent. The display texts are only checked and
            // sent when DisplayText is true. Otherwise both are sent as empty strings.
            Dialog dialog = new Dialog( this,
                new CreateContractParkerCard4(
                    userId,
                    check.ArticleId(card.ArticleId),
                    check.CpcBeginDate(card.BeginDate, card.ExpirationDate),
                    check.CpcEndDate(card.ExpirationDate, card.BeginDate),
                    check.CpcSuspendPeriodBegin(card.SuspendPeriodBegin, card.BeginDate, card.ExpirationDate),
                    check.CpcSuspendPeriodEnd(card.SuspendPeriodEnd, card.BeginDate, card.ExpirationDate),
                    card.DisplayText,
                    card.DisplayText? check.CpcDisplayText(card.DisplayText1):string.Empty,
                    card.DisplayText? check.CpcDisplayText(card.DisplayText2):string.Empty,
                    check.CpcCardType(card.CardType),
                    check.CpcCardSubType(card.SubCardType),
                    check.CpcSerialNumber(card.SerialNumber),
                    card.UseAllowedCarparks));
            // This waits up to 10000 ms, which is ten seconds.
            dialog.Execute(10000);

            // The expected response is ContractParkerCardCreated4, and the returned id is the one
            // the system assigned.
            return (dialog.Response as ContractParkerCardCreated4).TorvozoTicketId;
        }

        /// <summary>
        /// Updates an existing contract parker card object.
        /// </summary>
        /// <param name="card">Contract Parker Card data object</param>
        public void UpdateContractParkerCard(IContractParkerCard4 card)
        {
            // The cast needs the concrete ContractParkerCard4, because only that type exposes the
            // nullable fields that mark which values were set.
            ContractParkerCard4 card4 = card as ContractParkerCard4;

            // The message is keyed by ticket id, and each property below is optional in it.
            UpdateContractParkerCard4 pcc = new UpdateContractParkerCard4(card.TorvoZoTicketId);
 
            // A field is copied only when it is non-null on the card, so unset fields leave the
            // stored values unchanged. An explicitly set default value is still sent.
            if (card4.articleId!=null)
                pcc.ArticleId = card.ArticleId;
            if (card4.beginDate!=null)
                pcc.ValidFrom = card.BeginDate;
            if (card4.expirationDate!=null)
                pcc.Expires = card.ExpirationDate;
            if (card4.suspendPeriodBegin!=null)
                pcc.SuspendPeriodFrom = card.SuspendPeriodBegin;
            if (card4.suspendPeriodEnd!=null)
                pcc.SuspendPeriodUntil = card.SuspendPeriodEnd;
            if (card4.displayText!=null)
                pcc.ViewText = card.DisplayText;
            if (card4.displayText1!=null)
                pcc.DisplayText1 = card.DisplayText1;
            if (card4.displayText2!=null)
                pcc.DisplayText2 = card.DisplayText2;
            if (card4.cardType!=null)
                pcc.TicketType = card.CardType;
            if (card4.subCardType!=null)
                pcc.SubCardType = card.SubCardType;
            if (card4.serialNumber!=null)
                pcc.SerialNumber = card.SerialNumber;
            if (card4.useAllowedCarparks!=null)
                pcc.UseAllowedCarParks = card.UseAllowedCarparks;
            
            // The values go into the message as they were set on the card. No range checks are
            // applied on this path.
            Dialog dialog = new Dialog( this, pcc );

            // Nothing is returned, but the call only completes once Execute finishes within the
            // timeout.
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

            Dialog dialog = new Dialog( this, new DeleteContractParkerCard4(ticketId) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Retrieves an Contract Parker Card object according to the TorvoZoTicketId provided
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <returns>requested Contract Parker Card object</returns>
        public IContractParkerCard4 GetContractParkerCard(String ticketId)
        {
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new RequestContractParkerCardData4(ticketId) );
            dialog.Execute(10000);

            // The card data response is turned into a fully populated card object. Because every
            // field on it counts as set, an update built from it sends all fields.
            ContractParkerCardData4 pcd = dialog.Response as ContractParkerCardData4;
            ContractParkerCard4 parkerCard = new ContractParkerCard4(pcd);
            return parkerCard;
        }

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
            // Only the ticket id is checked. The begin date and the four flags are sent as given.
            check.TorvoZoTicketId(ticketId);

            // The retain and barrier flags for entry and exit are independent. For example, the
            // barrier can be kept closed at exit without the ticket being retained.
            Dialog dialog = new Dialog( this,
                new BlockContractParkerCard4(
                    ticketId,
                    beginDate,
                    retainTicketAtEntry,
                    keepBarrierClosedAtEntry,
                    retainTicketAtExit,
                    keepBarrierClosedAtExit));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Unblocks an existing contract parker card by unlocking the collector
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        public void UnblockContractParkerCard(String ticketId)
        {
            // Unblocking needs only the ticket id.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new UnblockContractParkerCard4(ticketId) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Resets an existing Contract Parker Card to neutral - This does not work for single cards - These cards will be retained and the card change access rights at the reader.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <param name="activate">If this parameterindicates&nbsp;<STRONG>true</STRONG>&nbsp;and the card has been&nbsp;<STRONG>locked</STRONG>&nbsp;beforehand then it will be&nbsp;<STRONG>unlocked</STRONG>.&nbsp;If&nbsp;<STRONG>false</STRONG>&nbsp;the operation will replace the collector on the card by an empty collector.<BR />Unintentional given entry permissions will also be removed therewith.</param>
        public void SetContractParkerCardToSingleNeutral(String ticketId, bool activate)
        {
            // This sends the single-card neutral message, which is distinct from the one sent by
            // SetContractParkerCardToNeutral.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToSingleNeutral4(ticketId, activate) );
            dialog.Execute(10000);
        }
        
        /// <summary>
        /// Resets an existing Contract Parker Card to neutral.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <param name="activate">If this parameterindicates&nbsp;<STRONG>true</STRONG>&nbsp;and the card has been&nbsp;<STRONG>locked</STRONG>&nbsp;beforehand then it will be&nbsp;<STRONG>unlocked</STRONG>.&nbsp;If&nbsp;<STRONG>false</STRONG>&nbsp;the operation will replace the collector on the card by an empty collector.<BR />Unintentional given entry permissions will also be removed therewith.</param>
        public void SetContractParkerCardToNeutral(String ticketId, bool activate)
        {
            // With activate true, a locked card is unlocked. With false, its collector is replaced
            // by an empty one.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToNeutral4(ticketId, activate) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Marks the existing parker card as lost while at the control unit and creates a new parker card object<BR/>
        /// which must be used to replace the lost parker card.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the lost parker card</param>
        /// <returns>newTorvoZoTicketId</returns>
        public String SetContractParkerCardToLost(String ticketId)
        {
            // Marking a card lost creates its replacement, hence the returned id.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToLost4(ticketId) );
            dialog.Execute(10000);

            // The id comes from a ContractParkerCardCreated4 response and identifies the
            // replacement card, not the lost one.
            return (dialog.Response as ContractParkerCardCreated4).TorvozoTicketId;
        }

        /// <summary>
        /// Marks the existing parker card as faulty while at the control unit
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the faulty parker card</param>
        public void SetContractParkerCardToDefective(String ticketId)
        {
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToDefective4(ticketId) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Request a list of parker cards
        /// </summary>
        /// <param name="userId">This parkers are created for this User Id</param>
        /// <returns>List Of Parker Cards</returns>
        public IContractParkerCardItem[] GetContractParkerCardItem(int userId)
        {
            // The card list is filtered by user id, so the id must pass the same check as in
            // create.
            check.UserId(userId);

            Dialog dialog = new Dialog( this, new RequestContractParkerCardList4(userId) );
            dialog.Execute(10000);

            // This uses a direct cast, so a response of another type throws InvalidCastException.
            return ((ContractParkerCardList4)dialog.Response).ContractParkerCardItems();
        }
        /// <summary>
        /// Sets a contract parker card allowed in a given carpark, with entry type.
        /// </summary>
        /// <param name="ticketId">The ticket on the card<BR />
        /// The TorvoZoTicketId functions like a unique serial number.<BR />
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        /// <param name="carparkId">Carpark the card is allowed in</param>
        /// <param name="entryType">The entry type of the allowed carpark - Either Entry (allowed to enter this carpark) or Exit (allowed to exit this carpark) </param>
        public void SetAllowanceForContractParkerCard(String ticketId, int carparkId, EntryType entryType)
        {
            // The ticket id and car park id are checked. The entry type is passed through
            // unchecked inside the CarparkEntryItem.
            check.TorvoZoTicketId(ticketId);
            check.CarParkId(carparkId);

            Dialog dialog = new Dialog( this,
                new SetContractParkerCardAllowedInCarpark4(
                    ticketId,
                    new CarparkEntryItem(carparkId, entryType)));
            dialog.Execute(10000);
        }
      
        /// <summary>
        ///  Clear a contract parker card allowed in a given carpark.
        /// </summary>
        /// <param name="ticketId">The ticket on the card<BR />
        /// The TorvoZoTicketId functions like a unique serial number.<BR />
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID</param>
        /// <param name="carparkId">Car Park ID</param>
        public void ClearAllowanceForContractParkerCard( String ticketId, int carparkId) 
        {
            // This removes a single car park by id, so no entry type is involved.
            check.TorvoZoTicketId(ticketId);
            check.CarParkId(carparkId);

            Dialog dialog = new Dialog( this,
                new DeleteContractParkerCardAllowedInCarpark4(
                    ticketId,
                    carparkId));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Recharges the contract parker card by adding money to the current value stored in the first collector.
        /// If ID is omitted, the reader will use its own identifier
        /// </summary>
        /// <param name="ticketId">The ticket on the card<BR />
        /// The TorvoZoTicketId functions like a unique serial number.<BR />
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        /// <param name="iD">Identification of the terminal that has made the recharge</param>
        /// <param name="rechargeValue">The value to be recharged</param>
        public void SetRechargeContractParkerCard(String ticketId, String iD, decimal rechargeValue)
        {
            // The terminal id goes through its own Id check. The recharge amount is sent as given.
            check.TorvoZoTicketId(ticketId);
            check.Id(iD);

            // Per the summary, the amount is added to the value in the first collector rather than
            // replacing it. For example, 10 on a card holding 5 gives 15.
            Dialog dialog = new Dialog( this,
                new SetRechargeContractParkerCard4(
                    ticketId,
                    iD,
                    rechargeValue));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Delete the existing recharge values and resets the ID for contract parker card.
        /// If ID is omitted, the reader will use its own identifier.
        /// </summary>
        /// <param name="ticketId">The ticket on the card<BR />
        /// The TorvoZoTicketId functions like a unique serial number.<BR />
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        /// <param name="iD">Identification of the terminal</param>
        public void DeleteRechargeContractParkerCard(String ticketId, String iD)
        {
            // Both the ticket id and the terminal id are checked before the recharge values are
            // deleted.
            check.TorvoZoTicketId(ticketId);
            check.Id(iD);

            Dialog dialog = new Dialog( this,
                new DeleteRechargeContractParkerCard4(
                    ticketId,
                    iD));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Sets the carpark eligibility for a Contract Parker Card
        /// </summary>
        /// <param name="ticketId">The ticket on the card<BR />
        /// The TorvoZoTicketId functions like a unique serial number.<BR />
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        /// <param name="carparkEntryItem">User defined list of Carparks and their Carpark Entry Types (Entry or Exit)</param>
        public void SetContractParkerCardAllowedCarParks(String ticketId, ICarparkEntryItem[] carparkEntryItem)
        {
            // Only the ticket id is checked here. The array of car park entries, including an
            // empty array, is passed into the message unchanged.
            check.TorvoZoTicketId(ticketId);

            // This sends the whole list in one message, in contrast to
            // SetAllowanceForContractParkerCard, which handles one car park per call.
            Dialog dialog = new Dialog( this,
                new SetContractParkerCardAllowedCarParks4(
                    ticketId,
                    carparkEntryItem));
            dialog.Execute(10000);
        }

        /// <summary>
        /// Add item to an ArrayList
        /// </summary>
        /// <param name="al">ArrayList</param>
        /// <param name="carparkEntryItem">Carpark ID and Entry Type</param>
        public ArrayList AddCarparkEntryItem(ArrayList al, ICarparkEntryItem carparkEntryItem)
        {
            // Each item is copied into a new concrete CarparkEntryItem, so the list only ever
            // holds that type. ConvertArrylistToCarparkEntryItem relies on this. The same list is
            // returned so calls can be chained.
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
            // ArrayList.ToArray with an element type throws InvalidCastException if any element is
            // not a CarparkEntryItem. That is why lists should be filled through
            // AddCarparkEntryItem. An empty list yields an empty array.
            return (CarparkEntryItem[])al.ToArray(typeof(CarparkEntryItem));
        }
    }
}
