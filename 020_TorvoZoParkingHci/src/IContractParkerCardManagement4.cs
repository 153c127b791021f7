/*
 * Carries the card operations over to IContractParkerCard4 and keys card calls by a ticketId
 * string, although NewContractParkerCard still takes a serialNumber argument. It adds recharge
 * entries per card and a call that takes a whole array of allowed car parks. Two helpers support
 * that array: AddCarparkEntryItem takes an ArrayList and one ICarparkEntryItem and returns an
 * ArrayList, and ConvertArrylistToCarparkEntryItem returns an array from such a list. Like the
 * others, the interface extends IDisposable.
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
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("683B5647-87C5-484e-A006-06A687C4D19B")]
  public interface IContractParkerCardManagement4: IMessageGroup, IDisposable
  {
    // Card management   
    IContractParkerCard4 NewBlankContractParkerCard(
      string torvoZoTicketId
      );

    /// <summary>
    /// The parameter list matches the short overload of IContractParkerCardManagement3; only the
    /// returned card type changes, to IContractParkerCard4.
    /// </summary>
    IContractParkerCard4 NewContractParkerCard(
      int         articleId, 
      DateTime    beginDate, 
      DateTime    expirationDate, 
      bool        viewText,
      string      displayText1,
      string      displayText2,
      ContractParkerCardType cardType,
      string      subCardType,
      string      serialNumber,
      bool        useAllowedCarparks
      );    

    IContractParkerCard4 NewContractParkerCard(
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
      bool        useAllowedCarparks
      ); 
         
    string CreateContractParkerCard(
      IContractParkerCard4 card,
      int userId
      );

    void UpdateContractParkerCard(
      IContractParkerCard4 card
      );  

    void DeleteContractParkerCard(
      string ticketId
      );        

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
    IContractParkerCard4 GetContractParkerCard(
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
    /// Takes the card's ticketId, a second id string and a decimal rechargeValue.
    /// DeleteRechargeContractParkerCard takes the same two strings without the value, so callers
    /// need both strings again for that call.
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

    /// <summary>
    /// Takes a whole ICarparkEntryItem array for one ticketId, rather than one carparkId per call
    /// as SetAllowanceForContractParkerCard does.
    /// </summary>
    void SetContractParkerCardAllowedCarParks(
      string                ticketId,
      ICarparkEntryItem []  carparkEntryItem
      );

    ArrayList AddCarparkEntryItem(
      ArrayList         al,
      ICarparkEntryItem carparkEntryItem);

    /// <summary>
    /// Returns the concrete CarparkEntryItem array, whereas SetContractParkerCardAllowedCarParks is
    /// declared with ICarparkEntryItem[].
    /// </summary>
    CarparkEntryItem[] ConvertArrylistToCarparkEntryItem(
    ArrayList al);
  }
}
