/*
 * Declares the same card operations as IContractParkerCardManagement1, typed on
 * IContractParkerCard2, with one addition: a second NewContractParkerCard overload that also takes
 * a suspension period. Cards built by the New methods go into CreateContractParkerCard or
 * UpdateContractParkerCard, and every other operation takes a serial number string.
 * Implementations must be disposed, because the interface extends IDisposable.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{  
  /// <summary>
  /// Management class for contract parker cards.
  /// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("A5687676-3C88-4000-AD1F-6CEBAE6D0A92")]
  [ComVisible(false)]
	public interface IContractParkerCardManagement2: IMessageGroup, IDisposable
  {
    // Creation
    IContractParkerCard2 NewBlankContractParkerCard(
      string torvoZoTicketId
      );
    IContractParkerCard2 NewContractParkerCard(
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
    /// Inserts suspendPeriodBegin and suspendPeriodEnd after expirationDate. The other nine
    /// parameters keep the shorter overload's types and order, so a positional call must add both
    /// dates in that slot.
    /// </summary>
    IContractParkerCard2 NewContractParkerCard(
      int articleId, 
      DateTime beginDate, 
      DateTime expirationDate, 
      DateTime suspendPeriodBegin, 
      DateTime suspendPeriodEnd, 
      bool viewText,
      string displayText1,
      string displayText2,
      ContractParkerCardType cardType,
      string subCardType,
      string serialNumber
      );    
    string CreateContractParkerCard(
      IContractParkerCard2 card,
      int userId
      );

    // Update
    void UpdateContractParkerCard(
      IContractParkerCard2 card
      ); 

    // Deletion
    void DeleteContractParkerCard(
      string serialNumber
      ); 

    // Access
    IContractParkerCard2 GetContractParkerCard(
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
    /// <summary>
    /// Returns a string, unlike the other status setters, which return nothing.
    /// </summary>
    string SetContractParkerCardToLost(
      string serialNumber
      );
    void SetContractParkerCardToDefective(
      string serialNumber
      );
	}
}
