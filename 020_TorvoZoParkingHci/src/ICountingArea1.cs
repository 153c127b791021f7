/*
 * Controls counting areas, each addressed by a carParkId and areaId pair. EnableEvents takes a
 * flag for StateChange notifications, with or without a carParkId. CountingAreaState reads an
 * ICountingAreaState1, and the setters change signal mode and level.
 */
using System;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A management interface for counting areas.
  /// </summary>
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.Guid("3FBF4DC9-03A9-4fdb-A927-AAF09EDD239F")]
  [System.Runtime.InteropServices.ComVisible(false)]
  public interface ICountingArea1: IMessageGroup, IDisposable
  {
    void EnableEvents(
      bool enable);
    
    void EnableEvents(
      bool enable,
      int  carParkId
      );

    event CountingArea1EventHandler StateChange;

    ICountingAreaState1 CountingAreaState(
      int carParkId,
      int areaId
      );
    
    void SetCountingAreaMode(
      int carParkId,
      int areaId
      );   

    void SetCountingAreaMode(
      int carParkId,
      int areaId,
      SignalState state
      );    
    
    /// <summary>
    /// The overloads grow from no signal argument, to a SignalState, to a SignalControl plus a
    /// SignalState.
    /// </summary>
    void SetCountingAreaMode(
      int carParkId,
      int areaId,
      SignalControl control,
      SignalState state
      );  
    
    void SetCountingAreaLevel(
      int carParkId,
      int areaId,
      int currentLevel
      );
  }
}
