using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// ContractParkerCardManagement3 message group
    /// </summary>
    [Guid("F2BB3943-45FA-419f-BFDA-251780FE0262")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public sealed class ContractParkerCardManagement3 : MessageGroup, IContractParkerCardManagement3
    {
        /// <summary>
        /// All range and format checks in this class go through this shared Ranges instance, so
        /// limits stay the same across every card operation. The check methods hand back the value
        /// they were given, which lets CreateContractParkerCard validate and pass each value in one
        /// step.
        /// </summary>
        private ParameterRanges3 check = ParameterRanges3.Ranges;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="facility">Facility this message group belongs to</param>
        internal ContractParkerCardManagement3( Facility facility )
            : base(facility, MessageGroupType.ContractParkerCardManagement, 3) { }

        /// <summary>
        /// Creates a new blank contract parker card object.
        /// Use property methods to define presets on the card your would like to create.
        /// </summary>
        /// <param name="torvoZoTicketId">The TorvoZoTicketId to set for the first blank Parker created.<BR/>
        /// The TorvoZoTicketId functions like a unique serial number.<BR/>
        /// The parker cards storage class (e.g&#44; suspended&#44; valid&#44; invalid) is based on the current date in comparison to its TorvoZo Ticket ID.</param>
        public IContractParkerCard3 NewBlankContractParkerCard(String torvoZoTicketId)
        {
            // The blank card carries only its ticket id. UpdateContractParkerCard sends just the
            // fields that are later set on this object, so a blank card is the starting point for
            // a partial update of an existing card.
            return new ContractParkerCard3(torvoZoTicketId);
        }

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
        /// <returns>TorvoZoTicketId</returns>
        public IContractParkerCard3 NewContractParkerCard(int articleId,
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
            // This overload has no suspend period, so it fills both suspend bounds with the range
            // object's minimum date. CreateContractParkerCard still runs both suspend checks, so
            // that minimum value must pass CpcSuspendPeriodBegin and CpcSuspendPeriodEnd.
            return new ContractParkerCard3( articleId, 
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
        public IContractParkerCard3 NewContractParkerCard(int articleId,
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
            // Nothing is checked here. The suspend bounds are only checked against the card's
            // begin and expiration dates when the card is passed to CreateContractParkerCard.
            return new ContractParkerCard3( articleId,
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
        public String CreateContractParkerCard( IContractParkerCard3 card,
                                                int userId )
        {
            // The user id is checked before the message is built, so a bad user id throws before
            // any card value is read.
            check.UserId(userId);

            // C# evaluates arguments left to right, so the checks run in the order written and the
            // first failing check throws before the Dialog exists. Nothing is sent to the system
            // in that case. Begin and expiration dates are each checked against the other, and
            // both suspend bounds are checked against that range. The display texts are only
            // checked when DisplayText is true. Otherwise empty strings are sent, and any texts
            // set on the card are not transmitted.
            Dialog dialog = new Dialog( this,
                new CreateContractParkerCard3(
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
            // The timeout is in milliseconds: 10000 ms is ten seconds.
            dialog.Execute(10000);

            // A successful create is expected to answer with ContractParkerCardCreated3. The
            // returned id is the one assigned by the system, which need not match the id on the
            // card object that was passed in.
            return (dialog.Response as ContractParkerCardCreated3).TorvozoTicketId;
        }

        /// <summary>
        /// Updates an existing contract parker card object.
        /// </summary>
        /// <param name="card">Contract Parker Card data object</param>
        public void UpdateContractParkerCard(IContractParkerCard3 card)
        {
            // The update reads the card's internal fields, so the card must be the concrete
            // ContractParkerCard3 from NewBlankContractParkerCard, NewContractParkerCard or
            // GetContractParkerCard. An object of another type casts to null.
            ContractParkerCard3 card3 = card as ContractParkerCard3;

            // The message is keyed by the card's ticket id. Every field below is optional in the
            // message.
            UpdateContractParkerCard3 pcc = new UpdateContractParkerCard3(card.TorvoZoTicketId);
 
            // Each field is copied only when it was set on the card, so fields left unset keep
            // their stored values on the system. Setting a field to its default still sends it,
            // because only null counts as unset.
            if (card3.articleId!=null)
                pcc.ArticleId = card.ArticleId;
            if (card3.beginDate!=null)
                pcc.ValidFrom = card.BeginDate;
            if (card3.expirationDate!=null)
                pcc.Expires = card.ExpirationDate;
            if (card3.suspendPeriodBegin!=null)
                pcc.SuspendPeriodFrom = card.SuspendPeriodBegin;
            if (card3.suspendPeriodEnd!=null)
                pcc.SuspendPeriodUntil = card.SuspendPeriodEnd;
            if (card3.displayText!=null)
                pcc.ViewText = card.DisplayText;
            if (card3.displayText1!=null)
                pcc.DisplayText1 = card.DisplayText1;
            if (card3.displayText2!=null)
                pcc.DisplayText2 = card.DisplayText2;
            if (card3.cardType!=null)
                pcc.TicketType = card.CardType;
            if (card3.subCardType!=null)
                pcc.SubCardType = card.SubCardType;
            if (card3.serialNumber!=null)
                pcc.SerialNumber = card.SerialNumber;
            if (card3.useAllowedCarparks!=null)
                pcc.UseAllowedCarParks = card.UseAllowedCarparks;
            
            // The update values go into the message exactly as they were set on the card. Unlike
            // the create path, this method does not run them through the range checks.
            Dialog dialog = new Dialog( this, pcc );

            // No response is read, so the method only returns after Execute completes within ten
            // seconds.
            dialog.Execute(10000);
        }

        /// <summary>
        /// Deletes an existing contract parker card
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the Contract Parker Card to be deleted</param>
        public void DeleteContractParkerCard(String ticketId)
        {
            // The ticket id is checked locally before anything is sent.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new DeleteContractParkerCard3(ticketId) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Retrieves an Contract Parker Card object according to the TorvoZoTicketId provided
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <returns>requested Contract Parker Card object</returns>
        public IContractParkerCard3 GetContractParkerCard(String ticketId)
        {
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new RequestContractParkerCardData3(ticketId) );
            dialog.Execute(10000);

            // A card data response is expected here. The card object built from it can be changed
            // and passed straight to UpdateContractParkerCard.
            ContractParkerCardData3 pcd = dialog.Response as ContractParkerCardData3;
            // The new card is filled from the response data, so its fields count as set. An update
            // built from it can therefore send every field back.
            ContractParkerCard3 parkerCard = new ContractParkerCard3(pcd);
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
            // Only the ticket id is checked. The block begin date and the four retain and barrier
            // flags are sent as given.
            check.TorvoZoTicketId(ticketId);

            // The four flags set the entry and exit behaviour independently of each other. For
            // example, retain at entry with the barrier left open at exit is a valid combination.
            Dialog dialog = new Dialog( this,
                new BlockContractParkerCard3(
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
            // Unblocking takes only the ticket id. The retain and barrier settings from the block
            // are not repeated here.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new UnblockContractParkerCard3(ticketId) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Resets an existing Contract Parker Card to neutral - This does not work for single cards - These cards will be retained and the card change access rights at the reader.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <param name="activate">If this parameterindicates&nbsp;<STRONG>true</STRONG>&nbsp;and the card has been&nbsp;<STRONG>locked</STRONG>&nbsp;beforehand then it will be&nbsp;<STRONG>unlocked</STRONG>.&nbsp;If&nbsp;<STRONG>false</STRONG>&nbsp;the operation will replace the collector on the card by an empty collector.<BR />Unintentional given entry permissions will also be removed therewith.</param>
        public void SetContractParkerCardToSingleNeutral(String ticketId, bool activate)
        {
            // This single-card variant sends a different message from
            // SetContractParkerCardToNeutral. The activate flag is passed through unchanged.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToSingleNeutral3(ticketId, activate) );
            dialog.Execute(10000);
        }
        
        /// <summary>
        /// Resets an existing Contract Parker Card to neutral.
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID</param>
        /// <param name="activate">If this parameterindicates&nbsp;<STRONG>true</STRONG>&nbsp;and the card has been&nbsp;<STRONG>locked</STRONG>&nbsp;beforehand then it will be&nbsp;<STRONG>unlocked</STRONG>.&nbsp;If&nbsp;<STRONG>false</STRONG>&nbsp;the operation will replace the collector on the card by an empty collector.<BR />Unintentional given entry permissions will also be removed therewith.</param>
        public void SetContractParkerCardToNeutral(String ticketId, bool activate)
        {
            // With activate false, the collector on the card is replaced by an empty collector.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToNeutral3(ticketId, activate) );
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
            // Marking a card lost also creates its replacement, which is why this returns a ticket
            // id.
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToLost3(ticketId) );
            dialog.Execute(10000);

            // The returned id belongs to the replacement card, taken from a
            // ContractParkerCardCreated3 response. Callers should use this id from now on, not the
            // old one.
            return (dialog.Response as ContractParkerCardCreated3).TorvozoTicketId;
        }

        /// <summary>
        /// Marks the existing parker card as faulty while at the control unit
        /// </summary>
        /// <param name="ticketId">TorvoZo Ticket ID of the faulty parker card</param>
        public void SetContractParkerCardToDefective(String ticketId)
        {
            check.TorvoZoTicketId(ticketId);

            Dialog dialog = new Dialog( this, new SetContractParkerCardToDefective3(ticketId) );
            dialog.Execute(10000);
        }

        /// <summary>
        /// Request a list of parker cards
        /// </summary>
        /// <param name="userId">This parkers are created for this User Id</param>
        /// <returns>List Of Parker Cards</returns>
        public IContractParkerCardItem[] GetContractParkerCardItem(int userId)
        {
            // The list is selected by user id, so the same user id check as in create applies.
            check.UserId(userId);

            Dialog dialog = new Dialog( this, new RequestContractParkerCardList3(userId) );
            dialog.Execute(10000);

            // This is a direct cast, not an as cast. A response of any other type throws
            // InvalidCastException instead of returning null.
            return ((ContractParkerCardList3)dialog.Response).ContractParkerCardItems();
        }

        /// <summary>
        /// Sets a contract parker card allowed in a given carpark, with entry type.
        /// </summary>
        /// <param name="serialNumber">Serial Number</param>
        /// <param name="carparkId">Car Park ID</param>
        /// <param name="entryType">Entry Type</param>
        public void SetAllowanceForContractParkerCard(String serialNumber, int carparkId, EntryType entryType)
        {
            // The serialNumber argument is validated with the ticket id rule and sent in the
            // ticket id position of the message.
            check.TorvoZoTicketId(serialNumber);
            // The car park id is checked here. The entry type is not checked and is wrapped
            // together with the id into one CarparkEntryItem.
            check.CarParkId(carparkId);

            Dialog dialog = new Dialog( this,
                new SetContractParkerCardAllowedInCarpark3(
                    serialNumber,
                    new CarparkEntryItem(carparkId, entryType)));
            dialog.Execute(10000);
        }
      
        /// <summary>
        ///  Clear a contract parker card allowed in a given carpark.
        /// </summary>
        /// <param name="serialNumber">Serial Number</param>
        /// <param name="carparkId">Car Park ID</param>
        public void ClearAllowanceForContractParkerCard( String serialNumber, int carparkId) 
        {
            // This removes one car park from the card's allowed list by id. It needs no entry
            // type.
            check.TorvoZoTicketId(serialNumber);
            check.CarParkId(carparkId);

            Dialog dialog = new Dialog( this,
                new DeleteContractParkerCardAllowedInCarpark3(
                    serialNumber,
                    carparkId));
            dialog.Execute(10000);
        }
    }
}
