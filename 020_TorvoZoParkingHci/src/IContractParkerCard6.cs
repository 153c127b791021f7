using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A contract parker card container (version 6). Adds no members to IContractParkerCard5.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("4408B6B4-FB96-4BA2-A66A-A7503E662248")]
  public interface IContractParkerCard6: IContractParkerCard5
  {
  }
}
