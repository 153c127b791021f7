// class CountingCategoryDefinition @(#)CountingCategory.cs	1.8.5	25/05/15

using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
/// <summary>
/// Class CountingCategoryDefinition.
/// </summary>
/// <version>	1.8.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("E0439914-C4D9-4a57-B108-853AF67158E1")]
public class CountingCategoryDefinition : ICountingCategoryDefinition
{
   /// <summary>
   /// CountingCategoryDefinition holds fixed settings for one counting category, with the same
   /// fields as CountingAreaDefinition. The internal constructor leaves the ints at 0 and
   /// designation null.
   /// </summary>
   internal CountingCategoryDefinition ()
   {
   }

   /// <summary>
   /// Here id comes before carParkId, the reverse of the state classes below. Capacity,
   /// occupancyLimit and freeLimit are stored without any range check against each other.
   /// </summary>
   public CountingCategoryDefinition (int id, int carParkId, int capacity, int occupancyLimit,
                                      int freeLimit, String designation)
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
   /// All fields are private and set only by the constructor, so a definition stays fixed once
   /// built.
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
/// Class CountingCategoryState1.
/// </summary>
/// <version>	1.8.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("52CB7916-40E6-4b7c-978F-86065A0D4355")]
public class CountingCategoryState1 : ICountingCategoryState1
{
   /// <summary>
   /// CountingCategoryState1 is a snapshot of one category's current level, signal control and
   /// signal state, plus an externalActive flag. With the internal constructor externalActive stays
   /// false and the ints stay 0.
   /// </summary>
   internal CountingCategoryState1 ()
   {
   }

   /// <summary>
   /// carParkId comes first and id second. With three int parameters in a row, any reordering at a
   /// call site compiles. externalActive is last and is stored as given.
   /// </summary>
   public CountingCategoryState1 (int carParkId, int id, int currentLevel, SignalControl signal,
                                  SignalState state, bool externalActive)
   {
      this.carParkId       = carParkId;
      this.id              = id;
      this.currentLevel    = currentLevel;
      this.signal          = signal;
      this.state           = state;
      this.externalActive  = externalActive;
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

   /// <summary>
   /// Returns the flag exactly as passed in. Nothing in this class derives it from State or Signal.
   /// </summary>
   public bool ExternalActive  {
      get { return externalActive; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// These fields are private and only the constructor writes them, so a changed category state
   /// requires a new instance.
   /// </summary>
   int           carParkId;
   int           id;
   int           currentLevel;
   SignalControl signal;
   SignalState   state;
   bool          externalActive;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class CountingCategoryState2.
/// </summary>
/// <version>	1.8.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("2C966F88-6FDB-4d84-88BC-8DF8B0580166")]
public class CountingCategoryState2 : ICountingCategoryState2
{
   /// <summary>
   /// CountingCategoryState2 has the same fields, argument order and defaults as
   /// CountingCategoryState1, and differs only in its interface and GUID.
   /// </summary>
   internal CountingCategoryState2 ()
   {
   }

   /// <summary>
   /// Same order as CountingCategoryState1: carParkId, id, currentLevel, then signal, state and
   /// externalActive.
   /// </summary>
   public CountingCategoryState2 (int carParkId, int id, int currentLevel, SignalControl signal,
                                  SignalState state, bool externalActive)
   {
      this.carParkId       = carParkId;
      this.id              = id;
      this.currentLevel    = currentLevel;
      this.signal          = signal;
      this.state           = state;
      this.externalActive  = externalActive;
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

   public bool ExternalActive  {
      get { return externalActive; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Only the constructor writes these private fields.
   /// </summary>
   int           carParkId;
   int           id;
   int           currentLevel;
   SignalControl signal;
   SignalState   state;
   bool          externalActive;
   #endregion Attributes .......................................................
}
}
