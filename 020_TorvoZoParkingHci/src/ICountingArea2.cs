/*
 * Provides the same counting area controls as ICountingArea1, but StateChange uses
 * CountingArea2EventHandler and CountingAreaState returns ICountingAreaState2. Areas are addressed
 * by a carParkId and areaId pair, and EnableEvents comes with and without a carParkId.
 */
using System;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A management interface for counting areas.
  /// </summary>
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.Guid("250209A1-2DC9-4777-9BB9-2C6DDD8FD174")]
  [System.Runtime.InteropServices.ComVisible(false)]
  public interface ICountingArea2: IMessageGroup, IDisposable
  {
    void EnableEvents(
      bool enable);
    
    void EnableEvents(
      bool enable,
      int  carParkId
      );

    event CountingArea2EventHandler StateChange;

    ICountingAreaState2 CountingAreaState(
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
    
    void SetCountingAreaMode(
      int carParkId,
      int areaId,
      SignalControl control,
      SignalState state
      );  
    
    /// <summary>
    /// currentLevel is passed as a single int, the type of ICountingAreaState2.CurrentLevel.
    /// </summary>
    void SetCountingAreaLevel(
      int carParkId,
      int areaId,
      int currentLevel
      );
  }

}
