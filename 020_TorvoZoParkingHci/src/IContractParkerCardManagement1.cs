/*
 * Declares the contract parker card operations over IContractParkerCard1. Card objects come from
 * the two New methods and are passed into CreateContractParkerCard or UpdateContractParkerCard.
 * Get, Delete, Block, Unblock and the status setters instead address a card by its serial number
 * string. The interface extends IDisposable, so callers are expected to dispose an implementation
 * when done.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{  
  /// <summary>
  /// Management class for contract parker cards.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("5C44059A-1D7D-4baf-8098-EF330B910B18")]
  public interface IContractParkerCardManagement1: IMessageGroup, IDisposable
  {
    // Creation
    IContractParkerCard1 NewBlankContractParkerCard(
      string torvoZoTicketId
      );  
    /// <summary>
    /// Takes every card field up front, including the serialNumber string that the other operations
    /// take; NewBlankContractParkerCard takes only a ticket id.
    /// </summary>
    IContractParkerCard1 NewContractParkerCard(
      int articleId,
      DateTime beginDate,
      DateTime expirationDate,
      bool viewText,
      string displayText1,
      string displayText2,
      ContractParkerCardType cardType,
      string subCardType,
      string serialNumber
      );  
    /// <summary>
    /// Returns a string and is the only call here that is given a userId.
    /// </summary>
    string CreateContractParkerCard(
      IContractParkerCard1 card,
      int userId
      );

    // Update
    void UpdateContractParkerCard(
      IContractParkerCard1 card
      ); 

    // Deletion
    void DeleteContractParkerCard(
      string serialNumber
      ); 

    // Access
    IContractParkerCard1 GetContractParkerCard(
      string serialNumber
      );  
          
    // Manipulation
    void BlockContractParkerCard(
      string serialNumber,
      DateTime beginDate,
      bool retainTicketAtEntry,
      bool keepBarrierClosedAtEntry,
      bool retainTicketAtExit,
      bool keepBarrierClosedAtExit
      );
    void UnblockContractParkerCard(
      string serialNumber
      );
    
    void SetContractParkerCardToSingleNeutral(   
      string serialNumber,
      bool activate
      );
    void SetContractParkerCardToNeutral(
      string serialNumber,
      bool activate
      );
    string SetContractParkerCardToLost(
      string serialNumber
      );
    void SetContractParkerCardToDefective(
      string serialNumber
      );
  }
}
