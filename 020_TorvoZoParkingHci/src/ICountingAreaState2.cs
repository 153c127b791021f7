/*
 * Has the same read-only members as ICountingAreaState1 and is returned by
 * ICountingArea2.CountingAreaState: ids, CurrentLevel, and the SignalControl and SignalState used
 * by SetCountingAreaMode.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Counting area state class.
  /// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("F77DA72C-13D1-4e56-AE83-6021B44829F6")]
  [ComVisible(false)]
	public interface ICountingAreaState2
	{
    int           CarParkId   { get;}
    int           Id           { get;}
    int           CurrentLevel { get;}
    SignalControl Signal       { get;}
    SignalState   State        { get;}
	}
}
