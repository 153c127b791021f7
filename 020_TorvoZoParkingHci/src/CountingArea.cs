// class CountingAreaDefinition @(#)CountingArea.cs	1.5.4	25/05/15

using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
/// <summary>
/// Class CountingAreaDefinition.
/// </summary>
/// <version>	1.5.4 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("2E894D12-8625-4a97-81CC-68A1AF9C53A8")]
public class CountingAreaDefinition : ICountingAreaDefinition
{
   /// <summary>
   /// CountingAreaDefinition holds fixed settings for one counting area. These fields have no
   /// initializers, so this internal constructor leaves every int at 0 and designation null.
   /// </summary>
   internal CountingAreaDefinition ()
   {
   }

   /// <summary>
   /// Values are stored exactly as given. Nothing checks that occupancyLimit or freeLimit fall
   /// within capacity, or that carParkId matches an existing car park. A capacity of 100 with an
   /// occupancyLimit of 150 is accepted and returned unchanged.
   /// </summary>
   public CountingAreaDefinition (int id, int carParkId, int capacity,
                                  int occupancyLimit, int freeLimit, String designation)
   {
      this.id             = id;
      this.carParkId      = carParkId;
      this.capacity       = capacity;
      this.occupancyLimit = occupancyLimit;
      this.freeLimit      = freeLimit;
      this.designation    = designation;
   }

   public int Id {
      get { return id; }
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public int Capacity {
      get { return capacity; }
   }

   public int OccupancyLimit {
      get { return occupancyLimit; }
   }

   public int FreeLimit {
      get { return freeLimit; }
   }

   public String Designation {
      get { return designation; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// All six fields are private and only the constructor writes them, so an instance never changes
   /// after construction.
   /// </summary>
   int    id;
   int    carParkId;
   int    capacity;
   int    occupancyLimit;
   int    freeLimit;
   String designation;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class CountingAreaState1.
/// </summary>
/// <version>	1.5.4 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("D3B1C828-A4F9-4028-A49A-655A18424551")]
public class CountingAreaState1 : ICountingAreaState1
{
   /// <summary>
   /// CountingAreaState1 is a snapshot of one counting area: its current level, signal control and
   /// signal state. With this internal constructor the ints stay 0, and signal and state take the
   /// default value of their types.
   /// </summary>
   internal CountingAreaState1 ()
   {
   }

   /// <summary>
   /// Unlike CountingAreaDefinition, this constructor takes carParkId before id. Both are int, so a
   /// call site that swaps them still compiles and silently exchanges the two values.
   /// </summary>
   public CountingAreaState1 (int carParkId, int id, int currentLevel, SignalControl signal,
                              SignalState state)
   {
      this.carParkId     = carParkId;
      this.id            = id;
      this.currentLevel  = currentLevel;
      this.signal        = signal;
      this.state         = state;
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public int Id  {
      get { return id; }
   }

   public int CurrentLevel  {
      get { return currentLevel; }
   }

   public SignalControl Signal  {
      get { return signal; }
   }

   public SignalState State  {
      get { return state; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// No member writes these fields after construction, so a changed area state has to be
   /// represented by a new instance.
   /// </summary>
   int           carParkId;
   int           id;
   int           currentLevel;
   SignalControl signal;
   SignalState   state;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class CountingAreaState2.
/// </summary>
/// <version>	1.5.4 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("BB213737-8B62-45ec-86E7-346108015763")]
public class CountingAreaState2 : ICountingAreaState2
{
   /// <summary>
   /// CountingAreaState2 has the same fields, argument order and defaults as CountingAreaState1. It
   /// differs only in its interface and GUID.
   /// </summary>
   internal CountingAreaState2 ()
   {
   }

   /// <summary>
   /// As in CountingAreaState1, carParkId comes before id, and both are int, so swapped arguments
   /// are not caught by the compiler.
   /// </summary>
   public CountingAreaState2 (int carParkId, int id, int currentLevel, SignalControl signal,
                              SignalState state)
   {
      this.carParkId     = carParkId;
      this.id            = id;
      this.currentLevel  = currentLevel;
      this.signal        = signal;
      this.state         = state;
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public int Id  {
      get { return id; }
   }

   public int CurrentLevel  {
      get { return currentLevel; }
   }

   public SignalControl Signal  {
      get { return signal; }
   }

   public SignalState State  {
      get { return state; }
   }

   #region Attributes ..........................................................
   int           carParkId;
   int           id;
   int           currentLevel;
   SignalControl signal;
   SignalState   state;
   #endregion Attributes .......................................................
}
}
