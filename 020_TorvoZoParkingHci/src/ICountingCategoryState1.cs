/*
 * Read-only state of one counting category: ids, CurrentLevel, and SignalControl and SignalState
 * as in ICountingAreaState1, plus an ExternalActive flag that area states do not have.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Counting category state class.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("B3263F9A-4D65-4210-A30B-112E4B0A7948")]
  [ComVisible(false)]
	public interface ICountingCategoryState1
	{
    int           CarParkId      { get;}
    int           Id             { get;}
    int           CurrentLevel   { get;}
    SignalControl Signal         { get;}
    SignalState   State          { get;}      
    bool          ExternalActive { get;}
  }  
}
