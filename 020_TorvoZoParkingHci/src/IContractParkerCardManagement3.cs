/*
 * Extends the card operations to IContractParkerCard3 and to per-car-park allowances. Both
 * NewContractParkerCard overloads gain a trailing useAllowedCarparks flag.
 * SetAllowanceForContractParkerCard and ClearAllowanceForContractParkerCard pair a serial number
 * with a carparkId, and GetContractParkerCardItem lists IContractParkerCardItem entries for a
 * userId. Cards still move from a New method into CreateContractParkerCard or
 * UpdateContractParkerCard, and the other calls are keyed by serial number.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{  
  /// <summary>
  /// Management class for contract parker cards.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("2F0BD7CB-102A-41e0-9438-2632AD36CA0F")]
  public interface IContractParkerCardManagement3: IMessageGroup, IDisposable
  {
    // Card management   
    IContractParkerCard3 NewBlankContractParkerCard(
      string torvoZoTicketId
      );

    /// <summary>
    /// Has the same leading nine parameters as the short overload of
    /// IContractParkerCardManagement2, plus a final useAllowedCarparks flag.
    /// </summary>
    IContractParkerCard3 NewContractParkerCard(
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

    IContractParkerCard3 NewContractParkerCard(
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
      IContractParkerCard3 card,
      int userId
      );

    void UpdateContractParkerCard(
      IContractParkerCard3 card
      ); 

    void DeleteContractParkerCard(
      string serialNumber
      );        
    /// <summary>
    /// Takes a begin date plus four independent flags, two for entry and two for exit;
    /// UnblockContractParkerCard takes only the serial number.
    /// </summary>
    void BlockContractParkerCard(
      string     serialNumber,
      DateTime   beginDate,
      bool       retainTicketAtEntry,
      bool       keepBarrierClosedAtEntry,
      bool       retainTicketAtExit,
      bool       keepBarrierClosedAtExit
      );
    void UnblockContractParkerCard(
      string serialNumber
      );
    void SetContractParkerCardToSingleNeutral(   
      string serialNumber,
      bool   activate
      );
    void SetContractParkerCardToNeutral(
      string serialNumber,
      bool   activate
      );
    string SetContractParkerCardToLost(
      string serialNumber
      );
    void SetContractParkerCardToDefective(
      string serialNumber
      );
    
    // Access
    IContractParkerCard3 GetContractParkerCard(
      string serialNumber
      );    
    /// <summary>
    /// Looks up by userId, not by serial number, and returns an array of IContractParkerCardItem
    /// rather than a single card.
    /// </summary>
    IContractParkerCardItem[] GetContractParkerCardItem(
      int userId
      );

    // Allowances
    void SetAllowanceForContractParkerCard(
      string     serialNumber,
      int        carparkId,
      EntryType  entryType
      );
    /// <summary>
    /// Takes no EntryType, so unlike SetAllowanceForContractParkerCard it cannot select a single
    /// entry type for the car park.
    /// </summary>
    void ClearAllowanceForContractParkerCard(
      string     serialNumber,
      int        carparkId
      );

	}
}
