/*
 * Extends IContractParkerCard4 with a read-write ProdAllowed flag and a read-only ProdFacilityNo.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using System.Xml.Serialization;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A contract parker card container.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("309B18AF-BE16-4b41-9612-990CF17F0535")]
  public interface IContractParkerCard5: IContractParkerCard4
  {    
    bool   ProdAllowed   { set; get; }
    /// <summary>
    /// Has no setter, so the value cannot be changed through this interface.
    /// </summary>
    int    ProdFacilityNo{ get; }
  }
}  
