/*
 * Provides the same category controls as ICountingCategory1, differing only in the
 * CountingCategory2EventHandler used for StateChange and the ICountingCategoryState2 returned by
 * CountingCategoryState. Categories are addressed by carParkId and categoryId.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A management interface for counting categories.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("E567FFA5-0FD5-4a18-A245-14F23C2F8762")]
  public interface ICountingCategory2: IMessageGroup, IDisposable
  {
    void EnableEvents(
      bool enable);
    
    void EnableEvents(
      bool enable,
      int  carParkId
      );
    event CountingCategory2EventHandler StateChange;

    ICountingCategoryState2 CountingCategoryState(
      int carParkId,
      int categoryId
      );

    /// <summary>
    /// The two-argument form passes no signal value at all.
    /// </summary>
    void SetCountingCategoryMode(
      int carParkId,
      int categoryId);    

    void SetCountingCategoryMode(
      int carParkId,
      int categoryId,
      SignalState signalState);

    void SetCountingCategoryMode(
      int carParkId,
      int categoryId,
      SignalControl control,
      SignalState state);

    /// <summary>
    /// Takes the level as one int, the type of ICountingCategoryState2.CurrentLevel.
    /// </summary>
    void SetCountingCategoryLevel(
      int carParkId,
      int categoryId,
      int currentLevel);
      
  }
}
