/*
 * Matches IContractParkerCardManagement5 member for member, parameter lists included, with
 * IContractParkerCard6 in place of IContractParkerCard5 as the card type taken and returned. Card
 * objects come from NewBlankContractParkerCard or NewContractParkerCard and go into
 * CreateContractParkerCard or UpdateContractParkerCard. Every later card call, including recharges
 * and allowances, names the card by a ticketId string. The interface extends IDisposable, so
 * implementations are meant to be disposed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{  
  /// <summary>
  /// Management class for contract parker cards.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("683C4FD2-17FD-48ae-9E7E-7636259FB4C8")]
  public interface IContractParkerCardManagement6: IMessageGroup, IDisposable
  {
    // Card management   
    IContractParkerCard6 NewBlankContractParkerCard(
      string torvoZoTicketId
      );

    /// <summary>
    /// The short overload leaves out the suspension dates; prodAllowed and prodFacilityNo come
    /// last, after useAllowedCarparks.
    /// </summary>
    IContractParkerCard6 NewContractParkerCard(
      int         articleId, 
      DateTime    beginDate, 
      DateTime    expirationDate, 
      bool        viewText,
      string      displayText1,
      string      displayText2,
      ContractParkerCardType cardType,
      string      subCardType,
      string      serialNumber,
      bool        useAllowedCarparks,
      bool        prodAllowed,
      int         prodFacilityNo 
      );    

    /// <summary>
    /// suspendPeriodBegin and suspendPeriodEnd follow expirationDate, making fourteen parameters in
    /// total.
    /// </summary>
    IContractParkerCard6 NewContractParkerCard(
      int         articleId, 
      DateTime    beginDate, 
      DateTime    expirationDate, 
      DateTime    suspendPeriodBegin, 
      DateTime    suspendPeriodEnd, 
      bool        viewText,
      string      displayText1,
      string      displayText2,
      ContractParkerCardType cardType,
      string      subCardType,
      string      serialNumber,
      bool        useAllowedCarparks,
      bool        prodAllowed,
      int         prodFacilityNo 
      ); 
         
    /// <summary>
    /// Returns a string; apart from GetContractParkerCardItem, it is the only call here that takes
    /// an int userId.
    /// </summary>
    string CreateContractParkerCard(
      IContractParkerCard6 card,
      int userId
      );

    void UpdateContractParkerCard(
      IContractParkerCard6 card
      );  

    void DeleteContractParkerCard(
      string ticketId
      );        

    /// <summary>
    /// Sets a beginDate and four flags in one call: retain ticket and keep barrier closed, each for
    /// entry and for exit. UnblockContractParkerCard takes only the ticketId.
    /// </summary>
    void BlockContractParkerCard(
      string     ticketId,
      DateTime   beginDate,
      bool       retainTicketAtEntry,
      bool       keepBarrierClosedAtEntry,
      bool       retainTicketAtExit,
      bool       keepBarrierClosedAtExit
      );

    void UnblockContractParkerCard(
      string ticketId
      );

    void SetContractParkerCardToSingleNeutral(   
      string ticketId,
      bool   activate
      );

    void SetContractParkerCardToNeutral(
      string ticketId,
      bool   activate
      );

    string SetContractParkerCardToLost(
      string ticketId
      );

    void SetContractParkerCardToDefective(
      string ticketId
      );
    
    // Access
    IContractParkerCard6 GetContractParkerCard(
      string ticketId
      );    

    IContractParkerCardItem[] GetContractParkerCardItem(
      int userId
      );

    // Allowances
    void SetAllowanceForContractParkerCard(
      string     ticketId,
      int        carparkId,
      EntryType  entryType
      );

    void ClearAllowanceForContractParkerCard(
      string     ticketId,
      int        carparkId
      );

    /// <summary>
    /// rechargeValue is a plain decimal; DeleteRechargeContractParkerCard also takes the id string
    /// that sits beside ticketId.
    /// </summary>
    void SetRechargeContractParkerCard(
      string      ticketId,
      string      id,
      decimal     rechargeValue
      );

    void DeleteRechargeContractParkerCard(
      string     ticketId,
      string     id
      );

    void SetContractParkerCardAllowedCarParks(
      string                ticketId,
      ICarparkEntryItem []  carparkEntryItem
      );

    /// <summary>
    /// Takes the list and one item and hands back an ArrayList, so use the returned list.
    /// </summary>
    ArrayList AddCarparkEntryItem(
      ArrayList         al,
      ICarparkEntryItem carparkEntryItem);

    CarparkEntryItem[] ConvertArrylistToCarparkEntryItem(
    ArrayList al);
  }
}
