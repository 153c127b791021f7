/*
 * Offers the same card operations, recharge calls and car park list helpers as
 * IContractParkerCardManagement4, typed on IContractParkerCard5. Both NewContractParkerCard
 * overloads end with two more parameters, prodAllowed and prodFacilityNo, which match the two
 * members IContractParkerCard5 adds. Card objects pass from a New method into
 * CreateContractParkerCard or UpdateContractParkerCard, and every other card call takes a ticketId
 * string. The interface extends IDisposable and IMessageGroup.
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
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("9DD40450-82C9-4f9d-BB13-28362A310B47")]
  [ComVisible(false)]
  public interface IContractParkerCardManagement5: IMessageGroup, IDisposable
  {
    // Card management   
    IContractParkerCard5 NewBlankContractParkerCard(
      string torvoZoTicketId
      );

    /// <summary>
    /// Takes twelve parameters: the ten of the short IContractParkerCardManagement4 overload, then
    /// prodAllowed and prodFacilityNo.
    /// </summary>
    IContractParkerCard5 NewContractParkerCard(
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
    /// Takes fourteen parameters: the suspension dates sit after expirationDate, and prodAllowed
    /// and prodFacilityNo follow useAllowedCarparks at the end.
    /// </summary>
    IContractParkerCard5 NewContractParkerCard(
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
         
    string CreateContractParkerCard(
      IContractParkerCard5 card,
      int userId
      );

    void UpdateContractParkerCard(
      IContractParkerCard5 card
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

    /// <summary>
    /// The only status setter with a return value, a string.
    /// </summary>
    string SetContractParkerCardToLost(
      string ticketId
      );

    void SetContractParkerCardToDefective(
      string ticketId
      );
    
    // Access
    IContractParkerCard5 GetContractParkerCard(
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
    /// The ICarparkEntryItem array can be assembled with AddCarparkEntryItem on an ArrayList and
    /// then ConvertArrylistToCarparkEntryItem, though the latter returns CarparkEntryItem[] rather
    /// than ICarparkEntryItem[].
    /// </summary>
    void SetContractParkerCardAllowedCarParks(
      string                ticketId,
      ICarparkEntryItem []  carparkEntryItem
      );

    /// <summary>
    /// Returns an ArrayList rather than void, so callers should keep the returned reference instead
    /// of relying on al being changed.
    /// </summary>
    ArrayList AddCarparkEntryItem(
      ArrayList         al,
      ICarparkEntryItem carparkEntryItem);

    CarparkEntryItem[] ConvertArrylistToCarparkEntryItem(
    ArrayList al);
  }
}
