/*
 * Read-only state of one counting area: car park and area ids, CurrentLevel, and the SignalControl
 * and SignalState values that ICountingArea1.SetCountingAreaMode accepts.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Counting area state class.
  /// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("FD2A04DD-AAE3-42e7-AF63-F28054E64809")]
  [ComVisible(false)]
	public interface ICountingAreaState1
	{
    int           CarParkId   { get;}
    int           Id           { get;}
    int           CurrentLevel { get;}
    SignalControl Signal       { get;}
    SignalState   State        { get;}
	}
}
