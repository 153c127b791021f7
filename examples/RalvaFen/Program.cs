// Example for part 014: does the part of the recording server's database engine (the host). It
// opens the event database with InitRalvaFen, registers a recorder, writes an event and fetches it
// back through a session and a data set. It needs a SQL Server; without one, InitRalvaFen reports
// the connection error through its own error path and the example ends there.
// Usage: RalvaFenExample [server [login password]]   (default server 127.0.0.1,1)
using System;
using GLibNET.Utils;
using RalvaFen;

namespace RalvaFenExample
{
  /// <summary>
  /// Handed to InitRalvaFen as its global callback; each debug line is printed after its category,
  /// which is how a connection error reaches the console.
  /// </summary>
  class PrintingCallback : IGlobalCallback
  {
    public void DbgWriteLine(DebugCategory Category, string Text) => Console.WriteLine(Category + ": " + Text);
  }

  /// <summary>
  /// Prints each field the data set delivers.
  /// </summary>
  unsafe class PrintingFetch : IFetchCallback
  {
    void Print(int FieldIndex, object Value) => Console.WriteLine("  field " + FieldIndex + " = " + Value);
    /// <summary>
    /// Only the first table position is printed; the data set below reads from one table, so
    /// TablePos[0] is that table's row position.
    /// </summary>
    public void BeginRow(int RecordIndex, int TablePosCount, TSqlTablePos[] TablePos) => Console.WriteLine("row " + RecordIndex + " at " + TablePos[0].Pos);
    public bool EndRow(int RecordIndex) => false;
    public void StoreBooleanField(int FieldIndex, bool Value) => Print(FieldIndex, Value);
    public void StoreByteField(int FieldIndex, byte Value) => Print(FieldIndex, Value);
    public void StoreInt16Field(int FieldIndex, short Value) => Print(FieldIndex, Value);
    public void StoreUInt16Field(int FieldIndex, ushort Value) => Print(FieldIndex, Value);
    public void StoreInt32Field(int FieldIndex, int Value) => Print(FieldIndex, Value);
    public void StoreUInt32Field(int FieldIndex, uint Value) => Print(FieldIndex, Value);
    public void StoreInt64Field(int FieldIndex, long Value) => Print(FieldIndex, Value);
    public void StoreFloatField(int FieldIndex, float Value) => Print(FieldIndex, Value);
    public void StoreDoubleField(int FieldIndex, double Value) => Print(FieldIndex, Value);
    public void StoreGuidField(int FieldIndex, Guid Value) => Print(FieldIndex, Value);
    public void StoreDateTimeField(int FieldIndex, ref TGLibDateTime Value) => Print(FieldIndex, Value.AsDateTimeOffset());
    public void StoreStringField(int FieldIndex, int Length, string Value) => Print(FieldIndex, Value);
    /// <summary>
    /// Only the blob's size is printed, so Data is never read.
    /// </summary>
    public void StoreBlobField(int FieldIndex, int Size, byte* Data) => Print(FieldIndex, Size + " bytes");
    public void StoreInt64Array(int FieldIndex, int Count, long[] Values) => Print(FieldIndex, String.Join(",", Values));
    /// <summary>
    /// The field index itself serves as the reserved handle, and PutInt64Array turns it back with
    /// ToInt32; for example, field 2 becomes IntPtr 2 and is printed as field 2.
    /// </summary>
    public IntPtr ReserveInt64Array(int FieldIndex) => (IntPtr)FieldIndex;
    public void PutInt64Array(IntPtr FieldOffset, int Count, long[] Values) => Print(FieldOffset.ToInt32(), String.Join(",", Values));
  }

  static class Program
  {
    /// <summary>
    /// Fixed GUIDs identify this recorder and server to OpenForWrite on every run.
    /// </summary>
    static readonly Guid RecorderGUID = new Guid("6d1b0c52-3f5e-4d0a-9a51-2f1e8f5c7a01");
    static readonly Guid ServerGUID = new Guid("0b7f3c1e-8a2d-4c55-b0e4-5d9a6e2f4b10");

    static unsafe int Main(string[] args)
    {
      var DBInfo = new TSqlDBInfo();
      // Login and password are used only when both are given: with just a server and a login,
      // args.Length is 2 and both stay null.
      var InitParams = new TSqlDBInitParams
      {
        AppName = "RalvaFenExample",
        SqlServerName = args.Length > 0 ? args[0] : "127.0.0.1,1",
        DbName = "RalvaFen",
        UserName = args.Length > 2 ? args[1] : null,
        Password = args.Length > 2 ? args[2] : null,
      };
      ExportFunctions.InitRalvaFen(out ISqlDB SqlDB, ref DBInfo, ref InitParams, new PrintingCallback(), 5);
      // A null database is the only failure checked here; the cause was already printed through
      // PrintingCallback.
      if (SqlDB == null)
      {
        Console.WriteLine("InitRalvaFen gave no database; see the error above.");
        return 1;
      }

      var Config = new TSqlDBConfigParams { HideOutOfTTLRecords = true };
      // OpenForWrite gives back the highest event ID in use, and the new event takes the next one;
      // if MaxEventID is 41, the event is written as 42.
      SqlDB.OpenForWrite(out long MaxEventID, out long MaxEventDataID, ref Config, RecorderGUID, ServerGUID, Environment.MachineName);
      var StartTime = new TGLibDateTime(DateTimeOffset.Now);
      // Channel is a local long whose address is passed with a count of 1, which makes a
      // one-element channel list; a stack local needs no fixed block, but the unsafe Main is
      // required.
      long Channel = 7;
      SqlDB.WriteEvent(out long GlobalEventID, MaxEventID + 1, 1, ref StartTime, null, null, 60, &Channel, 1);
      Console.WriteLine("Wrote event " + (MaxEventID + 1) + " as " + GlobalEventID);

      SqlDB.CreateSession(out ISqlDBSession Session, false);
      // Field IDs are looked up by name in the Events table; the second out value of GetFieldID is
      // discarded.
      Session.GetTableID("Events", out int EventsID);
      Session.GetFieldID(EventsID, "EventID", out int EventIDField, out _);
      Session.GetFieldID(EventsID, "StartTime", out int StartTimeField, out _);
      Session.GetFieldID(EventsID, "MediaChannels", out int ChannelsField, out _);
      // A single FROM part on Events with no join.
      var From = new[] { new TFromPartDesc { TableID = EventsID, JoinType = TJoinType.jt_NoJoin } };
      var Select = new[] { EventIDField, StartTimeField, ChannelsField };
      Session.CreateDataSet(out ISqlDBDataSet DataSet, Select.Length, Select, From.Length, From, "", 0, new int[0], TDataSetOptions.dsoDefault, Guid.Empty);
      DataSet.Fetch(TLocateMode.loc_EOD, 3, new PrintingFetch(), -1, out long NewPos);
      SqlDB.Close();
      return 0;
    }
  }
}
