/*
 * Returned by ICountingCategory2.CountingCategoryState, it has the same six read-only members as
 * ICountingCategoryState1, including ExternalActive; none of them can be set through it.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Counting category state class.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("DC6797B2-6F39-415a-AFFF-F47A261A369A")]
  [ComVisible(false)]
	public interface ICountingCategoryState2
	{
    int           CarParkId      { get;}
    int           Id             { get;}
    int           CurrentLevel   { get;}
    SignalControl Signal         { get;}
    SignalState   State          { get;}      
    bool          ExternalActive { get;}
  }  
}
