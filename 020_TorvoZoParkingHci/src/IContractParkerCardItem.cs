/*
 * Read-only entry that names one card by TorvozoTicketId and carries an IsActual flag;
 * GetContractParkerCardItem on IContractParkerCardManagement3 to 6 returns arrays of it for a
 * userId.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using System.Xml.Serialization;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A contract parker card item.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("7951C482-7553-4f71-93D3-5BF4391140EC")]
  public interface IContractParkerCardItem
  {    
    string          TorvozoTicketId{ get; }
    bool            IsActual       { get; }
  }
}
