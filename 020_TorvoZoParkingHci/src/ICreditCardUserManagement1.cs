using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{ 
  /// <summary>
  /// Management class for credit card user cards.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("769F910C-E1DE-438d-A2FC-52D0C83AFF87")]
  public interface ICreditCardUserManagement1: IMessageGroup, IDisposable
  {    
    
    // Card queries
    bool CreditCardPresent(
      string ccNumber
      );  
    /// <summary>
    /// Keyed by card number, as is CreditCardPresent.
    /// </summary>
    void ManualExitOverrideCC(
      string ccNumber
      );
    

  }
}
