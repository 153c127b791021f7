/*
 * Controls counting categories, each addressed by a carParkId and categoryId pair, with the same
 * shape as the counting area interfaces. It offers EnableEvents with or without a carParkId, a
 * StateChange event of CountingCategory1EventHandler, a state read returning
 * ICountingCategoryState1, and mode and level setters.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A management interface for counting categories.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("596DA09D-D810-4789-BC65-D1D2086D5A59")]
  public interface ICountingCategory1: IMessageGroup, IDisposable
  {
    void EnableEvents(
      bool enable);
    
    void EnableEvents(
      bool enable,
      int  carParkId
      );
    event CountingCategory1EventHandler StateChange;

    ICountingCategoryState1 CountingCategoryState(
      int carParkId,
      int categoryId
      );

    void SetCountingCategoryMode(
      int carParkId,
      int categoryId);    

    /// <summary>
    /// The middle overload of three adds a SignalState, while the next one also takes a
    /// SignalControl.
    /// </summary>
    void SetCountingCategoryMode(
      int carParkId,
      int categoryId,
      SignalState signalState);

    void SetCountingCategoryMode(
      int carParkId,
      int categoryId,
      SignalControl control,
      SignalState state);

    void SetCountingCategoryLevel(
      int carParkId,
      int categoryId,
      int currentLevel);

      
  }
}
