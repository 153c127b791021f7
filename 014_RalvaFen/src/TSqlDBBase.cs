/*
 * Sets up and runs a SQL Server store for events, analytics rows in VCAData and audit rows in
 * ActionData. The static CheckedOpenDatabaseAndCreateConnectionString runs first. It creates or
 * upgrades the standard database, decides whether VCAData moves to a second database named with a
 * "_VCA" suffix, and returns the connection strings and credential that the constructor takes.
 * OpenForWrite must come next: it resolves the DatabaseID that every write stamps on its rows, and
 * it starts a thread that deletes old rows when space runs low. Writes run as batched, retried
 * transactions under lock(this), which also guards the cached user IDs; Close stops the thread.
 */
namespace RalvaFen
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Diagnostics;
  using System.Text;
  using System.Collections.Generic;
  using System.Threading;
  using System.Data;
  using System.Data.SqlClient;
  using System.Data.Common;
  using System.IO;
  using System.IO.Compression;
  using System.Linq;
  using GLibNET.Utils;
  using Microsoft.Win32;

  /// <summary>
  /// An instance keeps one standard and one VCA connection string; when both are equal, the VCA
  /// methods work on the standard database. Most public methods hold lock(this), and the batched
  /// writes hold it while composing and sending each batch.
  /// </summary>
  internal class TSqlDBBase
  {
    /// <summary>
    /// FreeSpaceLow raises any smaller requirement to this value, and forced deletion after a
    /// database-full error asks for just this much.
    /// </summary>
    internal const long MinFreeSpaceSizeKiB = 10000;   // 10MiB minimum free SQL Server volume space
    /// <summary>
    /// The background deletion keeps deleting until this much space is free.
    /// </summary>
    internal const long NormalFreeSpaceSizeKiB = 30000;   // 30MiB normal minimum free SQL Server volume space

    private const int DateTimeParamSize = 10;    // = length of "yyyy-MM-dd", we only need to know the date part
    private SqlCredential Credential;
    private string StdConnectionString;
    private string VcaConnectionString;
    /// <summary>
    /// Set by OpenForWrite and 0 before it. Every write stamps its rows with these IDs, and
    /// VcaDatabaseID equals StdDatabaseID when there is only one database.
    /// </summary>
    private int StdDatabaseID;
    private int VcaDatabaseID;
    /// <summary>
    /// Results of the structure checks, passed in to the constructor and reported back through
    /// TSqlDBInfo.
    /// </summary>
    protected bool VCATableHasOldStructure;
    protected bool AuditTrailHasOldStructure;
    /// <summary>
    /// True when the two connection strings differ as text;
    /// CheckedOpenDatabaseAndCreateConnectionString gives them different initial catalogs only when
    /// VCAData went to the second database.
    /// </summary>
    protected bool HasSeparateVcaDB;
    /// <summary>
    /// Created and started by OpenForWrite, and set back to null by InternalClose, so a later
    /// OpenForWrite starts a fresh thread.
    /// </summary>
    private Thread DeleteThread;
    /// <summary>
    /// The order of the values matters: InternalPerformDelete keeps looping without a free-space
    /// check for FullErase_TTL and FullErase_All, because both compare greater than or equal to
    /// FullErase_TTL.
    /// </summary>
    internal enum TDeleteMode
    {
      JustExpiredRecordsFirst = 0,
      ForceDelete,
      FullErase_TTL,
      FullErase_All
    };

    /// <summary>
    /// The range of SQL smalldatetime, the type of the TTL columns; MakeTTLtime clamps into it so
    /// that an insert cannot fail with an out-of-range value.
    /// </summary>
    private static DateTime MinSmallDateTime = new DateTime(1900, 1, 1);
    private static DateTime MaxSmallDateTime = new DateTime(2079, 06, 06);
    /// <summary>
    /// The retry counter is checked before it is raised, so a write gets at most five attempts:
    /// Retry runs from 0 to 4, and the fifth failure rethrows.
    /// </summary>
    private static int MaxWriteRetryCount = 4;
    /// <summary>
    /// Command timeouts in seconds: a single WriteEvent call, a queued batch in ExecuteWrite, and
    /// replication batches, including StoreVCAData in replication mode.
    /// </summary>
    private static int StdWriteUnQueuedCommandTimeout = 60;
    private static int StdWriteQueuedCommandTimeout = 300;
    private static int ReplicationCommandTimeout = 900;
    /// <summary>
    /// ExecDeleteEvents first deletes, in chunks, the EventData rows of any event that has more
    /// than this many. It leaves the rest, at most 99, to the cascade from the Events delete.
    /// </summary>
    private const long AutoDeleteEdgePriorEventData = 99;
    /// <summary>
    /// Returned by Check_VCAData and Check_GSqlDBvca_Structure. The result describes what was found
    /// before any creation, and only Check_GSqlDBvca_Structure sets AlreadyExistsEmpty.
    /// </summary>
    private enum TTableCheckResult { DoesNotExist, CreatedNew, AlreadyExistsEmpty, AlreadyExists }

    /// <summary>
    /// Taken from the config parameters by SetConfigParams and OpenForWrite. PreemptiveDeletion
    /// makes each background pass erase every expired row instead of waiting until space is low.
    /// </summary>
    private bool HideOutOfTTLRecords;
    private bool PreemptiveDeletion;

    /// <summary>
    /// The smaller of the column's declared length and DefaultMaxBlobSize, read once by the
    /// constructor and used as the size of the VarBinary parameters. A VarBinary(MAX) column gives
    /// 16384, and a column that is not found gives 0.
    /// </summary>
    private int MaxBlobSizeEventData;
    private int MaxBlobSizeActionData;
    private int MaxBlobSizeVCAData;

    public const int DefaultMaxBlobSize = 16384;
    /// <summary>
    /// The upper bound on the bytes AssignBinaryParam copies from one native buffer: 8 MiB (8 ×
    /// 1024 × 1024).
    /// </summary>
    public const int BlobDataBufferSize = 8388608;
    /// <summary>
    /// Character limits of the nvarchar columns. Parameter sizes are given as twice these values,
    /// and AssignStringParam halves Param.Size back to characters.
    /// </summary>
    public const int MaxLenUserStr = 128;
    public const int MaxLenWindowsName = 128;
    public const int MaxLenEventDataStr = 512;
    public const int MaxLenDisplayText = 2048;

    /// <summary>
    /// Accepts the boxed integer types SQL Server returns, up to bigint. Null, DBNull and any other
    /// type give 0, so a max() over no rows, or a row that is not found, reads as 0.
    /// </summary>
    private static long CastToInt64(object Value)
    {
      if (Value is long) return (long)Value;
      if (Value is int) return (int)Value;
      if (Value is short) return (short)Value;
      if (Value is byte) return (byte)Value;
      return 0;
    }

    /// <summary>
    /// Like CastToInt64 but without long, so a boxed long gives 0 here.
    /// </summary>
    private static int CastToInt32(object Value)
    {
      if (Value is int) return (int)Value;
      if (Value is short) return (short)Value;
      if (Value is byte) return (byte)Value;
      return 0;
    }

    /// <summary>
    /// Also takes bool, because bit columns such as is_percent_growth arrive as bool; other types
    /// and DBNull give false.
    /// </summary>
    private static bool CastToBool(object Value)
    {
      if (Value is long) return (long)Value != 0;
      if (Value is int) return (int)Value != 0;
      if (Value is short) return (short)Value != 0;
      if (Value is byte) return (byte)Value != 0;
      if (Value is bool) return (bool)Value;
      return false;
    }

    /// <summary>
    /// The key of the KnownUserList cache. SortedList needs an ordering, and CompareTo provides it
    /// over the four strings.
    /// </summary>
    private struct TUserStrings: IComparable<TUserStrings>
    {
      public string FirstUser;
      public string SecondUser;
      public string WindowsHost;
      public string WindowsUser;

      /// <summary>
      /// Gives null for a null pointer or a negative length, so an absent field stays distinct from
      /// an empty one. Otherwise it takes at most MaxLen characters, drops a final NUL and trims,
      /// so "  ab " becomes "ab" and a blank field becomes an empty string.
      /// </summary>
      private static unsafe string StringParameterTrimmed(char* StrData, IntPtr StrLen, int MaxLen)
      {
        var Len = TSqlDBBase.StringParamStrLen(StrData, StrLen.ToInt64(), MaxLen);
        return Len >= 0 ? new string(StrData, 0, Len).Trim() : null;
      }

      /// <summary>
      /// Null goes out as DBNull. The size is twice the character limit, as for the other nvarchar
      /// parameters here.
      /// </summary>
      private static void AddStringParam(SqlParameterCollection Params, string ParamName, int MaxLength, string StrValue)
      {
        var Param = Params.Add(ParamName, SqlDbType.NVarChar, MaxLength * 2);
        Param.IsNullable = true;
        if (StrValue != null)
          Param.Value = StrValue;
        else
          Param.Value = DBNull.Value;
      }

      internal unsafe TUserStrings([In] ref TElleviaEventDataValues EventDataValues)
      {
        FirstUser = StringParameterTrimmed(EventDataValues.FirstUser, EventDataValues.LenFirstUser, TSqlDBBase.MaxLenUserStr);
        SecondUser = StringParameterTrimmed(EventDataValues.SecondUser, EventDataValues.LenSecondUser, TSqlDBBase.MaxLenUserStr);
        WindowsHost = StringParameterTrimmed(EventDataValues.WindowsHost, EventDataValues.LenWindowsHost, TSqlDBBase.MaxLenWindowsName);
        WindowsUser = StringParameterTrimmed(EventDataValues.WindowsUser, EventDataValues.LenWindowsUser, TSqlDBBase.MaxLenWindowsName);
      }

      /// <summary>
      /// True only when all four strings are absent; ResolveUserID then stores the row without a
      /// user.
      /// </summary>
      internal bool Empty()
      { return FirstUser == null && SecondUser == null && WindowsHost == null && WindowsUser == null; }

      /// <summary>
      /// Builds one batch that looks up the user, inserts it when absent, and returns the UserID
      /// either way. An absent field must be matched with "is NULL", because "= NULL" never matches
      /// in SQL. So the text differs for each combination of absent fields, while all four
      /// parameters are always added.
      /// </summary>
      internal SqlCommand CreateSqlCommand(SqlConnection Connection)
      {
        var Cmd = new SqlCommand(String.Format(
          "declare @Result Int;" +
          "set @Result = (select UserID from KnownUser where FirstUser {0} and SecondUser {1} and WindowsHost {2} and WindowsUser {3});" +
          "if @Result is NULL begin " +
          "  insert into KnownUser(FirstUser, SecondUser, WindowsHost, WindowsUser) values (@FirstUser, @SecondUser, @WindowsHost, @WindowsUser);" +
          "  select convert(Int, scope_identity());" +
          "end else begin " +
          "  select @Result;" +
          "end;",
          FirstUser == null ? "is NULL" : "= @FirstUser",
          SecondUser == null ? "is NULL" : "= @SecondUser",
          WindowsHost == null ? "is NULL" : "= @WindowsHost",
          WindowsUser == null ? "is NULL" : "= @WindowsUser"), Connection);
        AddStringParam(Cmd.Parameters, "@FirstUser", MaxLenUserStr, FirstUser);
        AddStringParam(Cmd.Parameters, "@SecondUser", MaxLenUserStr, SecondUser);
        AddStringParam(Cmd.Parameters, "@WindowsHost", MaxLenWindowsName, WindowsHost);
        AddStringParam(Cmd.Parameters, "@WindowsUser", MaxLenWindowsName, WindowsUser);
        return Cmd;
      }

      /// <summary>
      /// Compares field by field in a fixed order. String.Compare sorts null before any string, so
      /// absent fields order consistently.
      /// </summary>
      int IComparable<TUserStrings>.CompareTo(TUserStrings Other)
      {
        int Result = String.Compare(FirstUser, Other.FirstUser);
        if (Result == 0)
        {
          Result = String.Compare(SecondUser, Other.SecondUser);
          if (Result == 0)
          {
            Result = String.Compare(WindowsHost, Other.WindowsHost);
            if (Result == 0)
              Result = String.Compare(WindowsUser, Other.WindowsUser);
          }
        }
        return Result;
      }
    }

    /// <summary>
    /// Maps the user strings to KnownUser IDs, so a repeated user skips the database round trip. It
    /// is cleared when it passes 10000 entries and after each rolled-back write, and it is used
    /// only under lock(this).
    /// </summary>
    private SortedList<TUserStrings, int> KnownUserList = new SortedList<TUserStrings, int>();

    /// <summary>
    /// Takes the connection strings produced by CheckedOpenDatabaseAndCreateConnectionString,
    /// reports the structure flags back through SqlDBInfo and reads the blob column lengths, so it
    /// expects the tables created by the setup check.
    /// </summary>
    internal TSqlDBBase(string AStdConnectionString, string AVcaConnectionString, bool AVCATableHasOldStructure, bool AAuditTrailHasOldStructure, SqlCredential ACredential, [In, Out] ref TSqlDBInfo SqlDBInfo)
    {
      Credential = ACredential;
      StdConnectionString = AStdConnectionString;
      VcaConnectionString = AVcaConnectionString;
      VCATableHasOldStructure = AVCATableHasOldStructure;
      AuditTrailHasOldStructure = AAuditTrailHasOldStructure;
      HasSeparateVcaDB = StdConnectionString != VcaConnectionString;
      SqlDBInfo.HasSeparateVcaDB = HasSeparateVcaDB;
      SqlDBInfo.VCATableHasOldStructure = VCATableHasOldStructure;
      SqlDBInfo.AuditTrailHasOldStructure = AuditTrailHasOldStructure;
      using (var Cmd = new SqlCommand("", CreateConnection(SQLDatabaseTarget.StandardDB)))
      {
        MaxBlobSizeEventData = Math.Min(GetMaximumVarLength(Cmd, "EventData", "EventData"), DefaultMaxBlobSize);
        MaxBlobSizeActionData = Math.Min(GetMaximumVarLength(Cmd, "ActionData", "ActionData"), DefaultMaxBlobSize);
        // VCAData lives in the second database when there is one, so its length is read there;
        // otherwise the command keeps the standard connection.
        if (HasSeparateVcaDB)
          Cmd.Connection = CreateConnection(SQLDatabaseTarget.VcaDB);
        MaxBlobSizeVCAData = Math.Min(GetMaximumVarLength(Cmd, "VCAData", "BinData"), DefaultMaxBlobSize);
      }
    }

    /// <summary>
    /// Returns an already opened connection, which the caller disposes. Only the choice of string
    /// is under the lock, and an unknown target throws ArgumentException.
    /// </summary>
    internal SqlConnection CreateConnection(SQLDatabaseTarget DBTarget)
    {
      SqlConnection Result;
      lock (this)
        switch (DBTarget)
        {
          case SQLDatabaseTarget.StandardDB: Result = new SqlConnection(StdConnectionString, Credential); break;
          case SQLDatabaseTarget.VcaDB: Result = new SqlConnection(VcaConnectionString, Credential); break;
          default: throw new ArgumentException("Invalid database target.");
        }
      Result.Open();
      return Result;
    }

    /// <summary>
    /// Stops the delete thread if it is still set.
    /// </summary>
    ~TSqlDBBase()
    {
      InternalClose();
    }

    /// <summary>
    /// 9002 is in both checks: IsDatabaseFullError treats it as a full database, and
    /// ExecDeleteSimple uses this check to shrink its batch instead of growing it.
    /// </summary>
    private static bool IsTransactionLogFullError(int ErrorCode)
    { return ErrorCode == 9002; }

    /// <summary>
    /// The codes this class treats as a full database. A write that fails with one of them triggers
    /// a forced deletion and is retried.
    /// </summary>
    private static bool IsDatabaseFullError(int ErrorCode)
    {
      switch (ErrorCode)
      {
        case 1101:
        case 1105:
        case 9002:
          return true;
      }
      return false;
    }

    /// <summary>
    /// The smaller of the two, as an int. For example, A = 10,000,000 and B = 8,388,608 give
    /// 8,388,608, and A = 100 gives 100.
    /// </summary>
    private static int MinInteger(IntPtr A, int B)
    { return A.ToInt64() < B ? A.ToInt32() : B; }

    /// <summary>
    /// Errors are swallowed, so dropping a database that is not there does nothing for the caller.
    /// </summary>
    private static void ExecDropDatabase(SqlCommand Cmd, string DBName)
    {
      try
      {
        Cmd.CommandText = "drop database \"" + DBName + "\"";
        Cmd.ExecuteNonQuery();
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Simple recovery and no auto-shrink. Applied when a database is created, and again on every
    /// startup through ForceDatabaseOptions.
    /// </summary>
    private static string AlterDatabaseOptionsCmd(string DBName)
    {
      return "alter database \"" + DBName + "\" " +
             "SET RECOVERY SIMPLE, " +
             "AUTO_SHRINK OFF;";
    }

    /// <summary>
    /// Without a file path, SQL Server places the files itself and the sizes are set afterwards
    /// with modify file; with a path, both files are named explicitly. For example, the path
    /// "X:\Db" and the name "Main" give the logical file Main in X:\Db\Main.mdf and Main_log in
    /// X:\Db\Main.ldf. Sizes are in MB, taken from FSS.
    /// </summary>
    private static void CreateNewDatabase(SqlConnection Connection, string DbName, string DbFilePath, [In] ref TSqlDBFileSizeSpec FSS, bool DropOldDatabase)
    {
      using (var Cmd = Connection.CreateCommand())
      {
        // Two hours (7200 seconds), since creating a database with a large initial size can take a
        // long time.
        Cmd.CommandTimeout = 7200;
        if (DropOldDatabase)
          ExecDropDatabase(Cmd, DbName);
        if (String.IsNullOrWhiteSpace(DbFilePath))
        {
          var SizeInfoDB = String.Format("(NAME={0}, SIZE={1}MB, MAXSIZE={2}MB, FILEGROWTH={3}MB)", DbName, FSS.DbFileSizeInitMB, FSS.DbFileSizeMaxMB, FSS.DbFileGrowthMB);
          var SizeInfoLog = String.Format("(NAME={0}_log, SIZE={1}MB, MAXSIZE={2}MB, FILEGROWTH={3}MB)", DbName, FSS.LogFileSizeInitMB, FSS.LogFileSizeMaxMB, FSS.LogFileGrowthMB);
          Cmd.CommandText = "create database " + DbName + ";" +
                            "alter database " + DbName + " modify file" + SizeInfoDB + ";" +
                            "alter database " + DbName + " modify file" + SizeInfoLog + ";" +
                            AlterDatabaseOptionsCmd(DbName);
        }
        else
        {
          var FilePath = Path.Combine(DbFilePath, DbName);
          var FileInfoDB = String.Format("(NAME={0}, FILENAME='{1}.mdf', SIZE={2}MB, MAXSIZE={3}MB, FILEGROWTH={4}MB)", DbName, FilePath, FSS.DbFileSizeInitMB, FSS.DbFileSizeMaxMB, FSS.DbFileGrowthMB);
          var FileInfoLog = String.Format("(NAME={0}_log, FILENAME='{1}.ldf', SIZE={2}MB, MAXSIZE={3}MB, FILEGROWTH={4}MB)", DbName, FilePath, FSS.LogFileSizeInitMB, FSS.LogFileSizeMaxMB, FSS.LogFileGrowthMB);
          Cmd.CommandText = "create database " + DbName + " on primary " + FileInfoDB + " log on " + FileInfoLog + ";" + 
                            AlterDatabaseOptionsCmd(DbName);
        }
        // A failed create leaves no half-built database behind: it is dropped before the error
        // goes up.
        try { Cmd.ExecuteNonQuery(); }
        catch (Exception)
        {
          ExecDropDatabase(Cmd, DbName);
          throw;
        }
      }
    }

    /// <summary>
    /// Leaves the connection switched to DbName. Only error 911, which this code treats as a
    /// missing database, leads to creation; any other failure to switch is rethrown. Creation
    /// failures are logged to the Windows event log under AppName before being rethrown.
    /// </summary>
    private static void Check_DatabaseFiles(SqlConnection Connection, string AppName, string DbName, string DbFilePath, [In] ref TSqlDBFileSizeSpec FSS)
    {
      var DatabaseNotFound = false;
      var DropOldDatabase = true;
      try
      {
        Connection.ChangeDatabase(DbName);
      }
      catch (SqlException exc)
      {
        var ErrorCode = exc.Number;
        if (ErrorCode == 911)
        {
          DatabaseNotFound = true;
          DropOldDatabase = false;
        }
        else
          throw;
      }
      if (DatabaseNotFound)
      {
        try
        {
          CreateNewDatabase(Connection, DbName, DbFilePath, ref FSS, DropOldDatabase);
        }
        catch (Exception exc)
        {
          var ErrorMsg = DbName + " database file(s) could not be created.\nError message: " + exc.ToString();
          EventLog.WriteEntry(AppName, ErrorMsg, EventLogEntryType.Error);
          Global.DbgWriteLine(DebugCategory.AsError, ErrorMsg);
          throw;
        }
        var InfoMsg = DbName + " database file(s) successfully created.";
        EventLog.WriteEntry(AppName, InfoMsg, EventLogEntryType.Information);
        Global.DbgWriteLine(DebugCategory.AsInformation, InfoMsg);
        // Switches after creating, so the structure checks that follow run inside the new
        // database.
        Connection.ChangeDatabase(DbName);
      }
    }

    /// <summary>
    /// Has a side effect: when the database exists, the connection stays switched to it.
    /// </summary>
    private static bool Check_DatabaseAvail(SqlConnection Connection, string DbName)
    {
      try
      {
        Connection.ChangeDatabase(DbName);
        return true;
      }
      catch (SqlException) { return false; }
    }

    /// <summary>
    /// Reads a DWORD from the 64-bit view of HKLM. Only a value of exactly 1 counts; a missing key,
    /// a missing value or a non-integer value gives false.
    /// </summary>
    private static bool ForceDiscreteVCADatabase()
    {
      using (var RegistryRoot = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
      {
        using (var SubKey = RegistryRoot.OpenSubKey(@"Software\Alvezo\ELLEVIA\Server\DBE\UpgradePolicies"))
        {
          if (SubKey != null)
            return CastToInt64(SubKey.GetValue("ForceDiscreteVCADatabase", 0)) == 1;
        }
      }
      return false;
    }

    /// <summary>
    /// Moves VCA rows from the standard database into the separate one. It empties the destination
    /// KnownDatabases, bulk copies it with its identity values kept so that the DatabaseIDs in
    /// VCAData still match, copies VCAData, and drops the source table only after both copies
    /// succeed. On failure it drops both destination tables, so the next startup finds them missing
    /// and creates them again.
    /// </summary>
    private static void Copy_VCAData_Table(SqlConnection Connection, string AppName, string SrcDbName, string DstDbName)
    {
      using (var Cmd = new SqlCommand("", Connection))
      {
        try
        {
          // Emptied first, so that copying rows with their own identity values meets no rows
          // already there.
          Cmd.CommandText = String.Format("delete from {0}.dbo.KnownDatabases;", DstDbName);
          Cmd.ExecuteNonQuery();
          string InfoMsg;
          // A second connection reads, because a reader holds its connection busy while
          // WriteToServer writes through the first.
          using (var ConnectionRead = new SqlConnection(Connection.ConnectionString, Connection.Credential))
          {
            ConnectionRead.Open();
            using (var BulkCopyCmd = new SqlBulkCopy(Connection, SqlBulkCopyOptions.KeepIdentity, null))
            {
              // 250000 rows per batch and a four-hour timeout (14400 s), for large tables.
              BulkCopyCmd.BatchSize = 250000;
              BulkCopyCmd.BulkCopyTimeout = 14400;
              using (var CmdRead = new SqlCommand("", ConnectionRead))
              {
                CmdRead.CommandText = String.Format("select DatabaseID, DatabaseGUID, ServerGUID, WindowsHost from {0}.dbo.KnownDatabases", SrcDbName);
                using (var Reader = CmdRead.ExecuteReader())
                {
                  BulkCopyCmd.DestinationTableName = String.Format("{0}.dbo.KnownDatabases", DstDbName);
                  BulkCopyCmd.WriteToServer(Reader);
                  InfoMsg = String.Format("Copied all records from {0}.KnownDatabases to {1}.KnownDatabases", SrcDbName, DstDbName);
                  EventLog.WriteEntry(AppName, InfoMsg, EventLogEntryType.Information);
                  Global.DbgWriteLine(DebugCategory.AsInformation, InfoMsg);
                }
                CmdRead.CommandText = String.Format("select DataID, DatabaseID, DataKind, TTL, StartTime, EndTime, ChannelID, XLeft, YTop, XRight, YBottom, Data from {0}.dbo.VCAData;", SrcDbName);
                using (var Reader = CmdRead.ExecuteReader())
                {
                  BulkCopyCmd.DestinationTableName = String.Format("{0}.dbo.VCAData", DstDbName);
                  // The new table starts with GlobalDataID, so the columns are mapped by name.
                  for (var i = 0; i < Reader.FieldCount; i++)
                    BulkCopyCmd.ColumnMappings.Add(Reader.GetName(i), Reader.GetName(i));
                  BulkCopyCmd.WriteToServer(Reader);
                  InfoMsg = String.Format("Copied all records from {0}.VCAData to {1}.VCAData", SrcDbName, DstDbName);
                  EventLog.WriteEntry(AppName, InfoMsg, EventLogEntryType.Information);
                  Global.DbgWriteLine(DebugCategory.AsInformation, InfoMsg);
                }
              }
            }
          }
          // Runs only after both copies, so a failed copy never loses the source rows.
          Cmd.CommandText = String.Format("drop table {0}.dbo.VCAData;", SrcDbName);
          Cmd.ExecuteNonQuery();
          InfoMsg = String.Format("Dropped {0}.VCAData", SrcDbName);
          EventLog.WriteEntry(AppName, InfoMsg, EventLogEntryType.Information);
          Global.DbgWriteLine(DebugCategory.AsInformation, InfoMsg);
        }
        catch (Exception exc)
        {
          var ErrorMsg = "";
          try
          {
            // An error in this cleanup is only logged, and the original error is the one rethrown.
            Cmd.CommandText = String.Format("drop table {0}.dbo.VCAData; drop table {0}.dbo.KnownDatabases;", DstDbName);
            Cmd.ExecuteNonQuery();
          }
          catch (Exception exc1)
          {
            Global.DbgWriteLine(DebugCategory.AsError, exc1.ToString());
          }
          ErrorMsg = "Could not copy VCAData tables from source to destination database.\nError message: " + exc.ToString();
          EventLog.WriteEntry(AppName, ErrorMsg, EventLogEntryType.Error);
          Global.DbgWriteLine(DebugCategory.AsError, ErrorMsg);
          throw;
        }
      }
    }

    /// <summary>
    /// Checks the standard database, then decides where VCAData lives. VCAData stays in the
    /// standard database only when it exists there (found or just created), no "_VCA" database
    /// exists and the registry flag is off. Otherwise the "_VCA" database is created or checked.
    /// With the flag on, rows of an existing standard VCAData are copied into its new or empty
    /// table.
    /// </summary>
    private static void Check_RalvaFen(SqlConnection Connection, bool IsExpressEdition, [In] ref TSqlDBInitParams InitParams, out string StdDbName, out string VcaDbName, out bool VCATableHasOldStructure, out bool AuditTrailHasOldStructure)
    {
      var FSS = new TSqlDBFileSizeSpec(ref InitParams, SQLDatabaseTarget.StandardDB);
      Check_DatabaseFiles(Connection, InitParams.AppName, InitParams.DbName, InitParams.DbFilePath, ref FSS);
      try
      {
        // Avoid allocating too much memory for SQLServer Express, because of a documented memory limit of only 1410MB!
        var SetServerMemoryLimit = ForceDiscreteVCADatabase();
        // Standard editions with the flag off give true, so a missing VCAData is created in the
        // standard database; Express, or the flag on, gives false.
        var CreateVCATableInStdDB = !(IsExpressEdition | SetServerMemoryLimit);
        var CanHaveVCATableInStdDB = false;
        // CanHaveVCATableInStdDB comes back true whenever VCAData exists in the standard database
        // afterwards, found or created.
        Check_RalvaFen_Structure(Connection, CreateVCATableInStdDB, FSS.LogFileSizeInitMB, out CanHaveVCATableInStdDB, out VCATableHasOldStructure, out AuditTrailHasOldStructure);
        // Read before Check_DatabaseAvail below, which may switch the connection to the "_VCA"
        // database.
        StdDbName = Connection.Database;
        VcaDbName = StdDbName;
        var UseExtraVcaDatabase = false;
        // When it is checked and the "_VCA" database exists, Check_DatabaseAvail has already
        // switched to it, and the else branch uses it.
        if (CanHaveVCATableInStdDB && !Check_DatabaseAvail(Connection, StdDbName + "_VCA"))
          UseExtraVcaDatabase = SetServerMemoryLimit;  // independent of the Server Version SQL-Express or Visual-SQL-Server, the tables EventData and VCAData may be stored in independent database files
        else
          UseExtraVcaDatabase = true;
        if (UseExtraVcaDatabase)
        {
          var VcaFSS = new TSqlDBFileSizeSpec(ref InitParams, SQLDatabaseTarget.VcaDB);
          Check_DatabaseFiles(Connection, InitParams.AppName, StdDbName + "_VCA", InitParams.DbFilePath, ref VcaFSS);
          var VCATableCheckResult = Check_GSqlDBvca_Structure(Connection, VcaFSS.LogFileSizeInitMB, out VCATableHasOldStructure);
          // Copies only into a table that was just created or is still empty, and only when the
          // flag is set and VCAData exists in the standard database, so rows are not copied twice.
          if ((VCATableCheckResult == TTableCheckResult.CreatedNew) || (VCATableCheckResult == TTableCheckResult.AlreadyExistsEmpty))
            if (CanHaveVCATableInStdDB & SetServerMemoryLimit)
              Copy_VCAData_Table(Connection, InitParams.AppName, StdDbName, StdDbName + "_VCA");  // copy data after starting event indexing, so that new events get indexed
          // Check_DatabaseFiles left the connection in the "_VCA" database, so this is its name.
          VcaDbName = Connection.Database;
        }
      }
      catch (Exception exc)
      {
        var ErrorMsg = "RalvaFen database structure could not be verified.\n" +
                       "It may be necessary to delete the existing SQL database 'RalvaFen'.\n" +
                       "Error message: " + exc.ToString();
        EventLog.WriteEntry(InitParams.AppName, ErrorMsg, EventLogEntryType.Error);
        Global.DbgWriteLine(DebugCategory.AsError, ErrorMsg);
        throw;
      }
    }

    /// <summary>
    /// Setup runs on a connection with pooling off and a 150-second timeout. The returned strings
    /// turn pooling on with a 15-second timeout and set the initial catalog, so later connections
    /// land directly in the right database. InitParams.CreateCredentials may change the builder;
    /// the credential it returns is passed on to the constructor.
    /// </summary>
    public static SqlCredential CheckedOpenDatabaseAndCreateConnectionString(out string StdConnectionString, out string VcaConnectionString, out bool VCATableHasOldStructure, out bool AuditTrailHasOldStructure, [In] ref TSqlDBInitParams InitParams)
    {
      const int ConnectTimeout = 150;
      var Builder = new SqlConnectionStringBuilder();
      Builder.ApplicationName = InitParams.AppName;
      Builder.DataSource = InitParams.SqlServerName;
      Builder.ConnectTimeout = ConnectTimeout;
      Builder.Pooling = false;     // Use a new connection, because it has to set Pooling=False
      if (InitParams.EncryptConnection)
      {
        Builder.Encrypt = true;
        Builder.TrustServerCertificate = InitParams.TrustServerCertificate;
      }
      var Result = InitParams.CreateCredentials(ref Builder);
      using (var Connection = new SqlConnection(Builder.ConnectionString, Result))
      {
        Connection.Open();
        var IsExpressEdition = false;
        using (var CheckCmd = Connection.CreateCommand())
        {
          // For Express, the server memory cap is set before any database work; failures there are
          // only logged.
          IsExpressEdition = IsSQLExpressEdition(CheckCmd);
          if (IsExpressEdition)
            SetServerMemorySettings(CheckCmd, InitParams.MaxServerMemoryMB);
        }
        var StdDbName = "";
        var VcaDbName = "";
        Check_RalvaFen(Connection, IsExpressEdition, ref InitParams, out StdDbName, out VcaDbName,
                     out VCATableHasOldStructure, out AuditTrailHasOldStructure);
        // 150 / 10 = 15 seconds for later connections.
        Builder.ConnectTimeout = ConnectTimeout / 10;
        Builder.Pooling = true;         // Now, later connections from that application might use pooling.
        Builder.MinPoolSize = 10;       // Too less connections => Errors, even if command is within a try...catch block
        Builder.MaxPoolSize = 200;      // Default = 100, Should be enough, but may be extended by accident, if Pooling is not configured.
        // The same builder is used, and only the catalog differs. With one database both strings
        // come out equal, which the constructor reads as no separate VCA database.
        Builder.InitialCatalog = StdDbName;
        StdConnectionString = Builder.ConnectionString;
        Builder.InitialCatalog = VcaDbName;
        VcaConnectionString = Builder.ConnectionString;
      }
      return Result;
    }

    /// <summary>
    /// Probes for a table or column by running a select. Returns true when it runs, and false when
    /// it fails with one of the expected error numbers (208 is the invalid-object-name error). Any
    /// other error goes up to the caller.
    /// </summary>
    private static bool CheckSQLAvail(SqlCommand Cmd, string SelectProbe, int ExpectedError1 = 207, int ExpectedError2 = 208)
    {
      Cmd.CommandText = SelectProbe;
      try
      {
        Cmd.ExecuteNonQuery();
        return true;
      }
      catch (SqlException exc)
      {
        if ((exc.Number != ExpectedError1) &&
            (exc.Number != ExpectedError2))
          throw;
        return false;
      }
    }

    /// <summary>
    /// Runs the text in its own transaction, so a multi-statement create or alter script applies
    /// fully or not at all.
    /// </summary>
    private static void ExecuteNonQuery(SqlCommand Cmd, string CommandText)
    {
      var Transaction = Cmd.Connection.BeginTransaction();
      try
      {
        Cmd.Transaction = Transaction;
        Cmd.CommandText = CommandText;
        Cmd.ExecuteNonQuery();
        Transaction.Commit();
      }
      catch (SqlException exc)
      {
        Transaction.Rollback();
        throw exc;
      }
    }

    /// <summary>
    /// Returns true only when the probe failed and the create text ran;
    /// Check_ActionDataAndAuditTrail uses this to tell a new table from an existing one.
    /// </summary>
    private static bool CheckSQL(SqlCommand Cmd, string SelectProbe, string CreateCmd, int ExpectedError1 = 207, int ExpectedError2 = 208)
    {
      if (!CheckSQLAvail(Cmd, SelectProbe, ExpectedError1, ExpectedError2))
      {
        ExecuteNonQuery(Cmd, CreateCmd);
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// An existing view whose text has no "where " (in any case) is altered. ForceAlter skips the
    /// check, for example when its table was just created.
    /// </summary>
    private static void CheckHasWherePart(SqlCommand Cmd, string SelectViewDef, bool ForceAlter, string AlterCmd)
    {
      if (!ForceAlter)
      {
        Cmd.CommandText = SelectViewDef;
        var ViewDef = (string) Cmd.ExecuteScalar();
        ForceAlter = ViewDef.IndexOf("where ", StringComparison.OrdinalIgnoreCase) < 0;
      }
      if (ForceAlter)
        ExecuteNonQuery(Cmd, AlterCmd);
    }

    /// <summary>
    /// Tries alter first and falls back to create on error 208, so every startup brings the trigger
    /// body up to date whether or not the trigger exists. A missing final semicolon is added.
    /// </summary>
    private static void CreateTrigger(SqlCommand Cmd, string TriggerName, string TableName, string Method, string Body)
    {
      var CmdText = " trigger " + TriggerName + " on " + TableName + " " + Method + " as " + Body;
      if (!CmdText.EndsWith(";"))
        CmdText += ";";
      Cmd.CommandText = "alter" + CmdText;
      try
      {
        Cmd.ExecuteNonQuery();
      }
      catch (SqlException exc)
      {
        if (exc.Number != 208)  // "Invalid object name '{0}'"
          throw;
        Cmd.CommandText = "create" + CmdText;
        Cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Looks the name up in sys.tables of the connection's current database, ignoring schema.
    /// </summary>
    private static bool TableExists(SqlCommand Cmd, string TableName)
    {
      Cmd.CommandText = "select object_id from sys.tables where name = '" + TableName + "'";
      object ObjID = Cmd.ExecuteScalar();
      return ObjID != null;
    }

    private static bool TableExists(SqlConnection Connection, string TableName)
    {
      using (var Cmd = new SqlCommand("", Connection))
        return TableExists(Cmd, TableName);
    }

    /// <summary>
    /// Replaces the table only when it holds no row, and returns whether it did; a table with data
    /// keeps its old structure.
    /// </summary>
    private static bool RecreateTableIfEmpty(SqlCommand Cmd, string TableName, string ProbeField, string CreateSQL)
    {
      Cmd.CommandText = "select TOP 1 " + ProbeField + " from " + TableName;
      if (Cmd.ExecuteScalar() == null)
      {
        ExecuteNonQuery(Cmd, "drop table " + TableName + ";\n" + CreateSQL);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Looks up the index by name, on the table found by name; gives false when either is missing.
    /// </summary>
    private static bool IndexExists(SqlCommand Cmd, string TableName, string IndexName)
    {
      Cmd.CommandText = "select object_id from sys.tables where name = '" + TableName + "'";
      object ObjID = Cmd.ExecuteScalar();
      if (ObjID != null)
      {
        Cmd.CommandText = "select index_id from sys.indexes where object_id = " + ObjID.ToString() + " and name = '" + IndexName + "'";
        object IxID = Cmd.ExecuteScalar();
        return IxID != null;
      }
      else
        return false;
    }

    /// <summary>
    /// True only when the index has exactly these columns, in this order, compared
    /// case-insensitively. For example, {"TTL"} matches an index on TTL alone but not one on (TTL,
    /// DataID).
    /// </summary>
    private static bool CheckIndexFields(SqlCommand Cmd, string TableName, string IndexName, string[] IndexFields)
    {
      Cmd.CommandText = "select object_id from sys.tables where name = '" + TableName + "'";
      object ObjID = Cmd.ExecuteScalar();
      if (ObjID != null)
      {
        Cmd.CommandText = "select index_id from sys.indexes where object_id = " + ObjID.ToString() + " and name = '" + IndexName + "'";
        object IxID = Cmd.ExecuteScalar();
        if (IxID != null)
        {
          Cmd.CommandText = "select column_id from sys.index_columns where object_id = " + ObjID.ToString() + " and index_id = " + IxID.ToString() + " order by index_column_id";
          var IndexColumns = new List<int>();
          using (var Reader = Cmd.ExecuteReader())
            while (Reader.Read())
              IndexColumns.Add(Reader.GetInt32(0));
          // Column names are fetched one by one only when the counts already agree.
          if (IndexColumns.Count == IndexFields.Length)
          {
            for (var i = 0; i < IndexColumns.Count; i++)
            {
              Cmd.CommandText = "select name from sys.columns where object_id = " + ObjID.ToString() + " and column_id = " + IndexColumns[i].ToString();
              var ColumnName = (string) Cmd.ExecuteScalar();
              if (!IndexFields[i].Equals(ColumnName, StringComparison.OrdinalIgnoreCase))
                return false;
            }
            return true;
          }
        }
      }
      return false;
    }

    private static void DropIndex(SqlCommand Cmd, string TableName, string IndexName)
    {
      Cmd.CommandText = "drop index " + IndexName + " on " + TableName;
      Cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Reads the declared length from INFORMATION_SCHEMA. A length of -1 means MAX and becomes
    /// Int32.MaxValue; a column that is not found gives 0 through CastToInt32(null).
    /// </summary>
    private static int GetMaximumVarLength(SqlCommand Cmd, string TableName, string FieldName)
    {
      Cmd.CommandText = "SELECT CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '" + TableName + "' and COLUMN_NAME = '" + FieldName + "'";
      var MaxLen = CastToInt32(Cmd.ExecuteScalar());
      return MaxLen == -1 ? Int32.MaxValue : MaxLen;
    }

    private static void ForceVarBinaryMax_NotUsed(SqlCommand Cmd, string TableName, string FieldName)
    {
      var MaxLen = GetMaximumVarLength(Cmd, TableName, FieldName);
      if ((MaxLen != 0) && (MaxLen != Int32.MaxValue))
      {
        Cmd.CommandText = "alter table " + TableName + " alter column " + FieldName + " VarBinary(MAX)";
        Cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Starts as true, so a failed query makes the caller treat the server as Express; the error is
    /// only logged.
    /// </summary>
    private static bool IsSQLExpressEdition(SqlCommand Cmd)
    {
      var Result = true;
      try
      {
        Cmd.CommandText = "select SERVERPROPERTY('EngineEdition')";
        var EngineEdition = CastToInt64(Cmd.ExecuteScalar());
        Result = EngineEdition == 4; // 1=Personal or Desktop Engine, 2=Standard, 3=Enterprise, 4=Express Edition
      }
      catch (Exception exc)
      {
        Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
      }
      return Result;
    }

    /// <summary>
    /// Turns on advanced options, which sp_configure needs before it exposes 'max server memory',
    /// then sets the cap in MB; failures are only logged.
    /// </summary>
    private static void SetServerMemorySettings(SqlCommand Cmd, uint MaxServerMemoryMB)
    {
      try
      {
        Cmd.CommandText = "exec sp_configure 'show advanced options', 1; reconfigure;" +
                          "exec sp_configure 'max server memory', " + MaxServerMemoryMB.ToString() + "; reconfigure;";
        Cmd.ExecuteNonQuery();
      }
      catch (Exception exc)
      {
        Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
      }
    }

    /// <summary>
    /// The identity starts at the smallest Int, so all of Int's roughly four billion values can be
    /// used.
    /// </summary>
    private static void Check_KnownDatabases(SqlCommand Cmd)
    {
      CheckSQL(Cmd, "select TOP 1 DatabaseID, DatabaseGUID, ServerGUID, WindowsHost from KnownDatabases",
               "create table KnownDatabases(" +
               "DatabaseID   Int primary key not NULL identity (-2147483648, 1)," +  
               "DatabaseGUID uniqueidentifier unique not NULL," +  // Normally the DatabaseID should be unique; if not, causes a later error SQL:2627 that is difficult to reproduce for unit testing :(
               "ServerGUID   uniqueidentifier," + 
               "WindowsHost  nVarchar(" + MaxLenWindowsName.ToString() + "));");
    }

    /// <summary>
    /// The trigger removes a user once an update brings its RefCount to 0 or below; the triggers on
    /// EventData and ActionData keep those counts.
    /// </summary>
    private static void Check_KnownUser(SqlCommand Cmd)
    {
      CheckSQL(Cmd, "select TOP 1 UserID, RefCount, FirstUser, SecondUser, WindowsHost, WindowsUser from KnownUser",
          "create table KnownUser(" +
          "UserID      Int primary key not NULL identity (-2147483648, 1)," +
          "RefCount    BigInt not NULL default 0," +
          "FirstUser   nVarchar(" + MaxLenUserStr.ToString() + ")," +
          "SecondUser  nVarchar(" + MaxLenUserStr.ToString() + ")," +
          "WindowsHost nVarchar(" + MaxLenWindowsName.ToString() + ")," +
          "WindowsUser nVarchar(" + MaxLenWindowsName.ToString() + ")" +
          "unique (FirstUser, SecondUser, WindowsHost, WindowsUser));");
      CreateTrigger(Cmd, "KnownUser_Update", "KnownUser", "after update",
                    "if UPDATE(RefCount) " +
                    "begin SET NOCOUNT ON; " +
                    "delete from KnownUser where UserID in (select UserID from inserted where RefCount <= 0);" +
                    "end;");
    }

    /// <summary>
    /// Counts the deleted rows per user, so one statement that removes many rows lowers each count
    /// correctly. For example, deleting three EventData rows of UserID 5 lowers its RefCount by 3;
    /// reaching 0 fires KnownUser_Update, which deletes the user.
    /// </summary>
    private const string Body_AfterDelete_Decrement_KnownUser_RefCount =
        "begin SET NOCOUNT ON; " +
        "update KnownUser " +
        "set RefCount = RefCount - (select count(*) from deleted where KnownUser.UserID = deleted.UserID) " +
        "where UserID in (select UserID from deleted where UserID is not NULL);" +
        "end;";

    /// <summary>
    /// Mirror of the delete body; rows with a NULL UserID are left out.
    /// </summary>
    private const string Body_AfterInsert_Increment_KnownUser_RefCount =
        "begin SET NOCOUNT ON; " +
        "update KnownUser " +
        "set RefCount = RefCount + (select count(*) from inserted where KnownUser.UserID = inserted.UserID) " +
        "where UserID in (select UserID from inserted where UserID is not NULL);" +
        "end;";

    /// <summary>
    /// Runs only when UserID was part of the update. A row moved from user 5 to user 7 gives user 5
    /// a change of 0 − 1 and user 7 a change of 1 − 0.
    /// </summary>
    private const string Body_AfterUpdate_Adjust_KnownUser_RefCount =
        "if UPDATE(UserID) " +
        "begin SET NOCOUNT ON; " +
        "update KnownUser " +
        "set RefCount = RefCount + (select count(*) from inserted where KnownUser.UserID = inserted.UserID) - (select count(*) from deleted where KnownUser.UserID = deleted.UserID) " +
        "where UserID in (select UserID from inserted where UserID is not NULL) or UserID in (select UserID from deleted where UserID is not NULL);" +
        "end;";

    /// <summary>
    /// 25 columns, in the order in which EventDataInsertRow emits its values; a change to one needs
    /// the same change in the other.
    /// </summary>
    private const string sEventDataInsertRows =
        "insert into EventData(GlobalEventID, DatabaseID, UserID, EventDataID, EventID, EventTypeID, EventDataKind, EventDataTime," +
        "EventInt32_A, EventInt32_B, EventInt32_C, EventInt32_D," +
        "EventInt64_A, EventInt64_B, EventInt64_C, EventInt64_D," +
        "EventDouble_A, EventDouble_B, EventTime_A, EventTime_B," +
        "EventString_A, EventString_B, EventString_C, EventString_D, EventData)";

    /// <summary>
    /// Creation order follows the foreign keys. Events needs KnownDatabases; EventMediaChannels and
    /// EventData need Events; EventData also needs KnownUser, which the caller checks first.
    /// Deleting an Events row cascades to its media channels and event data, which ExecDeleteEvents
    /// relies on.
    /// </summary>
    private static void Check_EventsAndEventData(SqlCommand Cmd)
    {
      // Events are unique per (DatabaseID, EventID), which lets event data and replication find an
      // event by its local ID.
      CheckSQL(Cmd, "select TOP 1 GlobalEventID,EventID,DatabaseID,EventTypeID,StopHintID,ForeignKey,StartTime,PrehistTime,StopTime,TTLtime from Events",
        "create table Events(" +
        "GlobalEventID BigInt primary key identity(1,1) not NULL," +
        "DatabaseID    Int not NULL references KnownDatabases(DatabaseID) on delete cascade," +
        "EventID       BigInt not NULL," +
        "EventTypeID   BigInt not NULL," +
        "StopHintID    BigInt," +
        "ForeignKey    BigInt," +
        "StartTime     DateTimeOffset(3) not NULL," +
        "PrehistTime   DateTimeOffset(3)," +
        "StopTime      DateTimeOffset(3)," +
        "TTLtime       SmallDateTime not NULL," +
        "unique (DatabaseID, EventID));" +
        "create index Events_TTLtime on Events(TTLtime);");
      CheckSQL(Cmd, "select TOP 1 GlobalEventID, ChannelID from EventMediaChannels",
        "create table EventMediaChannels(" +
        "GlobalEventID BigInt not NULL references Events(GlobalEventID) on delete cascade," +
        "ChannelID     BigInt not NULL);" +
        "create index EventMediaChannels_GlobalEventID on EventMediaChannels(GlobalEventID);");
      // This probe leaves out UserID, EventString_C and EventString_D, so an older EventData still
      // passes, and the next check adds those columns.
      CheckSQL(Cmd, "select TOP 1 GlobalEventDataID, GlobalEventID,EventDataID,DatabaseID,EventID,EventTypeID,EventDataKind,EventDataTime,EventInt32_A,EventInt32_B,EventInt32_C,EventInt32_D,EventInt64_A,EventInt64_B,EventInt64_C,EventInt64_D,EventDouble_A,EventDouble_B,EventTime_A,EventTime_B,EventString_A, EventString_B,EventData from EventData",
        "create table EventData(" +
        "GlobalEventDataID BigInt primary key identity(1,1) not NULL," +
        "GlobalEventID     BigInt not NULL references Events(GlobalEventID) on delete cascade," +
        "DatabaseID        Int not NULL references KnownDatabases(DatabaseID) on delete no action," +
        "UserID            Int references KnownUser(UserID) on delete set NULL," +
        "EventDataID   BigInt not NULL," +
        "EventID       BigInt not NULL," +
        "EventTypeID   BigInt not NULL," +
        "EventDataKind Int not NULL," +
        "EventDataTime DateTimeOffset(3) not NULL," +
        "EventInt32_A  Int," +
        "EventInt32_B  Int," +
        "EventInt32_C  Int," +
        "EventInt32_D  Int," +
        "EventInt64_A  BigInt," +
        "EventInt64_B  BigInt," +
        "EventInt64_C  BigInt," +
        "EventInt64_D  BigInt," +
        "EventDouble_A Float," +
        "EventDouble_B Float," +
        "EventTime_A   DateTimeOffset(3)," +
        "EventTime_B   DateTimeOffset(3)," +
        "EventString_A nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
        "EventString_B nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
        "EventString_C nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
        "EventString_D nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
        "EventData     VarBinary(MAX)," +
        "unique (DatabaseID, EventDataID));" +
        "create index EventData_GlobalEventID on EventData(GlobalEventID);" +
        "create index EventData_EventID on EventData(EventID);" +
        "create index EventData_UserID on EventData(UserID);");
      CheckSQL(Cmd, "select TOP 1 UserID,EventString_C,EventString_D from EventData",
        "alter table EventData add " + 
        "UserID Int references KnownUser(UserID) on delete set NULL,"+
        "EventString_C nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
        "EventString_D nVarChar(" + MaxLenEventDataStr.ToString() + ");" +
        "create index EventData_UserID on EventData(UserID);");
      // Recreated on each startup through CreateTrigger, so the current bodies replace older ones.
      CreateTrigger(Cmd, "EventData_Delete", "EventData", "after delete", Body_AfterDelete_Decrement_KnownUser_RefCount);
      CreateTrigger(Cmd, "EventData_Insert", "EventData", "after insert", Body_AfterInsert_Increment_KnownUser_RefCount);
      CreateTrigger(Cmd, "EventData_Update", "EventData", "after update", Body_AfterUpdate_Adjust_KnownUser_RefCount);
    }

    /// <summary>
    /// HasOldStructure starts true. It is cleared only when the table is created, is recreated, or
    /// already has GlobalDataID. A missing table with DoCreateTable false returns DoesNotExist and
    /// leaves HasOldStructure true. An existing table with the old structure is recreated only when
    /// it is empty and DoCreateTable is set.
    /// </summary>
    private static TTableCheckResult Check_VCAData(SqlCommand Cmd, bool DoCreateTable, out bool HasOldStructure)
    {
      HasOldStructure = true;
      // Computed before any creation, so CreatedNew replaces DoesNotExist below, and the other
      // results describe what was found.
      var Result = (TableExists(Cmd,"VCAData")) ? TTableCheckResult.AlreadyExists : TTableCheckResult.DoesNotExist;
      if (DoCreateTable && !CheckSQLAvail(Cmd, "select TOP 1 DataID,DatabaseID,DataKind,TTL,StartTime,EndTime,ChannelID,XLeft,YTop,XRight,YBottom,Data from VCAData"))
      {
        // The sequence gives DataID a default, so normal inserts leave it out while replication
        // inserts supply it explicitly.
        ExecuteNonQuery(Cmd,
            "create sequence VCAData_DataID_SQ as BigInt start with 1 increment by 1;\n" +
            "create table VCAData(" +
            "GlobalDataID BigInt primary key identity(1,1) not NULL," +
            "DataID     BigInt not NULL default(next value for VCAData_DataID_SQ)," +
            "DatabaseID Int not NULL references KnownDatabases(DatabaseID) on delete cascade," +
            "DataKind   Int not NULL," +
            "TTL        SmallDateTime not NULL," +
            "StartTime  DateTimeOffset(3) not NULL," +
            "EndTime    DateTimeOffset(3) not NULL," +
            "ChannelID  BigInt not NULL," +
            "XLeft      Float," +
            "YTop       Float," +
            "XRight     Float," +
            "YBottom    Float," +
            "Data       XML," + 
            "BinData    VarBinary(MAX)," + 
            "unique (DatabaseID, DataID));\n" +
            "create index VCAData_TTL on VCAData(TTL);");
        HasOldStructure = false;
        Result = TTableCheckResult.CreatedNew;
      }
      else if (Result == TTableCheckResult.AlreadyExists)
      {
        // GlobalDataID marks the current structure.
        HasOldStructure = !CheckSQLAvail(Cmd, "select TOP 1 GlobalDataID from VCAData");
        if (DoCreateTable & HasOldStructure)
          if (RecreateTableIfEmpty(Cmd, "VCAData", "DataID",
                "create sequence VCAData_DataID_SQ as BigInt start with 1 increment by 1;\n" +
                "create table VCAData(" +
                "GlobalDataID BigInt primary key identity(1,1) not NULL," +
                "DataID     BigInt not NULL default(next value for VCAData_DataID_SQ)," +
                "DatabaseID Int not NULL references KnownDatabases(DatabaseID) on delete cascade," +
                "DataKind   Int not NULL," +
                "TTL        SmallDateTime not NULL," +
                "StartTime  DateTimeOffset(3) not NULL," +
                "EndTime    DateTimeOffset(3) not NULL," +
                "ChannelID  BigInt not NULL," +
                "XLeft      Float," +
                "YTop       Float," +
                "XRight     Float," +
                "YBottom    Float," +
                "Data       XML," + 
                "BinData    VarBinary(MAX)," + 
                "unique (DatabaseID, DataID));\n" +
                "create index VCAData_TTL on VCAData(TTL);"))
            HasOldStructure = false;
        // Older tables get BinData added, whatever their structure.
        if (!CheckSQLAvail(Cmd, "select TOP 1 BinData from VCAData"))
            ExecuteNonQuery(Cmd, "alter table VCAData add BinData VarBinary(MAX);");
      }
      return Result;
    }

    /// <summary>
    /// AuditTrailHasOldStructure ends true only for an ActionData that existed before, lacks
    /// GlobalDataID and holds rows; an empty old table is recreated. The temporary flag marks a
    /// table created here, which forces the AuditTrail view to be altered.
    /// </summary>
    private static void Check_ActionDataAndAuditTrail(SqlCommand Cmd, out bool AuditTrailHasOldStructure)
    {
      var AD_CreateCmd = 
          "create sequence ActionData_DataID_SQ as BigInt start with 1 increment by 1;\n" +
          "create table ActionData(" +
          "GlobalDataID   BigInt primary key identity(1,1) not NULL," +
          "DataID         BigInt not NULL default(next value for ActionData_DataID_SQ)," +
          "DatabaseID     Int not NULL references KnownDatabases(DatabaseID) on delete cascade," +
          "UserID         Int references KnownUser(UserID) on delete set NULL," +
          "ActionKind     Int not NULL," +
          "TTL            SmallDateTime not NULL," +
          "ActionTime     DateTimeOffset(3) not NULL," +
          "ActionInt32_A  Int," +
          "ActionInt32_B  Int," +
          "ActionInt32_C  Int," +
          "ActionInt32_D  Int," +
          "ActionInt64_A  BigInt," +
          "ActionInt64_B  BigInt," +
          "ActionInt64_C  BigInt," +
          "ActionInt64_D  BigInt," +
          "ActionDouble_A Float," +
          "ActionDouble_B Float," +
          "ActionTime_A   DateTimeOffset(3)," +
          "ActionTime_B   DateTimeOffset(3)," +
          "ActionString_A nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
          "ActionString_B nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
          "ActionString_C nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
          "ActionString_D nVarChar(" + MaxLenEventDataStr.ToString() + ")," +
          "ActionData     VarBinary(MAX)," +
          "DisplayText    nVarChar(" + MaxLenDisplayText.ToString() + ")," +
          "unique (DatabaseID, DataID));\n" +
          "create index ActionData_UserID on ActionData(UserID);\n" +
          "create index ActionData_TTL on ActionData(TTL);";
      // True when the probe failed and the table was created just now.
      var AuditTrailHasOldStructure_Temp = CheckSQL(Cmd, "select TOP 1 DataID,DatabaseID,ActionKind,TTL,ActionTime,ActionInt32_A,ActionInt32_B,ActionInt32_C,ActionInt32_D,ActionInt64_A,ActionInt64_B,ActionInt64_C,ActionInt64_D,ActionDouble_A,ActionDouble_B,ActionTime_A,ActionTime_B,ActionString_A,ActionString_B,ActionData from ActionData", AD_CreateCmd);
      AuditTrailHasOldStructure = !AuditTrailHasOldStructure_Temp && !CheckSQLAvail(Cmd, "select TOP 1 GlobalDataID from ActionData");
      if (AuditTrailHasOldStructure)
      {
        if (RecreateTableIfEmpty(Cmd, "ActionData", "DataID", AD_CreateCmd))
        {
          AuditTrailHasOldStructure = false;
          AuditTrailHasOldStructure_Temp = true;
        }
      }
      CreateTrigger(Cmd, "ActionData_Delete", "ActionData", "after delete", Body_AfterDelete_Decrement_KnownUser_RefCount);
      CreateTrigger(Cmd, "ActionData_Insert", "ActionData", "after insert", Body_AfterInsert_Increment_KnownUser_RefCount);
      CreateTrigger(Cmd, "ActionData_Update", "ActionData", "after update", Body_AfterUpdate_Adjust_KnownUser_RefCount);
      // The view hides rows past their TTL. TTL is stored in UTC, hence GETUTCDATE.
      CheckSQL(Cmd, "select TOP 1 * from AuditTrail",
          "create view AuditTrail as select ActionData.*, " +
          "KnownUser.FirstUser, KnownUser.SecondUser, KnownUser.WindowsUser, KnownUser.WindowsHost " +
          "from ActionData left join KnownUser on ActionData.UserID = KnownUser.UserID " + 
          "where ActionData.TTL >= GETUTCDATE();");
      // Brings an older view without the where clause up to the current definition.
      CheckHasWherePart(Cmd, "SELECT VIEW_DEFINITION FROM INFORMATION_SCHEMA.VIEWS where TABLE_NAME = 'AuditTrail' and TABLE_SCHEMA = 'dbo'", AuditTrailHasOldStructure_Temp,
          "alter view AuditTrail as select ActionData.*, " +
          "KnownUser.FirstUser, KnownUser.SecondUser, KnownUser.WindowsUser, KnownUser.WindowsHost " +
          "from ActionData left join KnownUser on ActionData.UserID = KnownUser.UserID " + 
          "where ActionData.TTL >= GETUTCDATE();");
    }

    /// <summary>
    /// Applies to the connection's current database, so it must run while connected to the database
    /// just checked. The log file is shrunk back to its initial size in MB; failures are only
    /// logged.
    /// </summary>
    private static void ForceDatabaseOptions(SqlCommand Cmd, uint LogFileSizeInitMB)
    {
      try
      {
        Cmd.CommandText = AlterDatabaseOptionsCmd(Cmd.Connection.Database);
        Cmd.ExecuteNonQuery();
        Cmd.CommandText = "declare @file_id int = (select TOP(1) file_id from sys.database_files where type = " + ((int)SQLFileGroupType.Log).ToString() + "); DBCC SHRINKFILE(@file_id, " + LogFileSizeInitMB.ToString() + ");";   // if this fails, maybe its too much log data to write back to data file => normal operation should keep log file small, so it should always work
        Cmd.ExecuteNonQuery();
      }
      catch (Exception exc)
      {
        Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
      }
    }

    /// <summary>
    /// Checks run in foreign-key order: the table type, KnownDatabases, KnownUser, Events and
    /// EventData, ActionData, then VCAData. The 900-second timeout covers creating or altering
    /// tables that hold data.
    /// </summary>
    private static void Check_RalvaFen_Structure(SqlConnection Connection, bool CreateVCATableInStdDB, uint LogFileSizeInitMB, out bool VCATableFound, out bool VCATableHasOldStructure, out bool AuditTrailHasOldStructure)
    {
      using (var Cmd = Connection.CreateCommand())
      {
        Cmd.CommandTimeout = 900;
        // The probe declares a variable of the table type.
        CheckSQL(Cmd, "declare @Temp as TChannelIDList; select ChannelID from @Temp;", 
                      "create type \"TChannelIDList\" as table (ChannelID BigInt not NULL)", 2715, 2715); // ErrorMessage{2715]:'A type named TChannelIDList already exists in the database.'
        Check_KnownDatabases(Cmd);
        Check_KnownUser(Cmd);
        Check_EventsAndEventData(Cmd);
        Check_ActionDataAndAuditTrail(Cmd, out AuditTrailHasOldStructure);
        // True for every result except DoesNotExist.
        VCATableFound = Check_VCAData(Cmd, CreateVCATableInStdDB, out VCATableHasOldStructure) != 0; 
        ForceDatabaseOptions(Cmd, LogFileSizeInitMB);
        try
        {
          // Recounts each user's references from EventData, and from ActionData when that table
          // exists, so counts that drifted are set right. Only rows whose count differs are
          // updated, and errors are only logged.
          if (TableExists(Cmd, "ActionData"))
            Cmd.CommandText = "update KnownUser set RefCount = (select count(*) from EventData where EventData.UserID=KnownUser.UserID)+(select count(*) from ActionData where ActionData.UserID=KnownUser.UserID) where RefCount<>(select count(*) from EventData where EventData.UserID=KnownUser.UserID)+(select count(*) from ActionData where ActionData.UserID=KnownUser.UserID);";
          else
            Cmd.CommandText = "update KnownUser set RefCount = (select count(*) from EventData where EventData.UserID=KnownUser.UserID) where RefCount<>(select count(*) from EventData where EventData.UserID=KnownUser.UserID);";
          Cmd.ExecuteNonQuery();
        }
        catch (Exception exc)
        {
          Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
        }
      }
    }

    /// <summary>
    /// The second database needs only KnownDatabases, for the foreign key of VCAData, and VCAData
    /// itself, which is created here when absent.
    /// </summary>
    private static TTableCheckResult Check_GSqlDBvca_Structure(SqlConnection Connection, uint LogFileSizeInitMB, out bool VCATableHasOldStructure)
    {
      using (var Cmd = Connection.CreateCommand())
      {
        Cmd.CommandTimeout = 900;
        Check_KnownDatabases(Cmd);
        var VCATableCheckResult = Check_VCAData(Cmd, true, out VCATableHasOldStructure); 
        // An existing table with no row is reported as AlreadyExistsEmpty, so Check_RalvaFen may
        // copy old rows into it.
        if (VCATableCheckResult == TTableCheckResult.AlreadyExists)
        {
          Cmd.CommandText = "select TOP 1 DataID from VCAData";
          if (Cmd.ExecuteScalar() == null)
            VCATableCheckResult = TTableCheckResult.AlreadyExistsEmpty;
        }
        ForceDatabaseOptions(Cmd, LogFileSizeInitMB);
        return VCATableCheckResult;
      }
    }

    /// <summary>
    /// Looks up without inserting; returns null when the GUID is not registered.
    /// </summary>
    private static int? FindDatabaseID(SqlConnection Connection, Guid DatabaseGUID)
    {
      using (var Cmd = new SqlCommand("select DatabaseID from KnownDatabases where DatabaseGUID = @DatabaseGUID", Connection))
      {
        Cmd.Parameters.AddWithValue("@DatabaseGUID", DatabaseGUID);
        var ID = Cmd.ExecuteScalar();
        if (ID != null)
          return CastToInt32(ID);
        else
          return null;
      }
    }

    /// <summary>
    /// Selects the ID, or inserts a new row, inside one transaction. When two callers insert the
    /// same GUID at once, the unique DatabaseGUID constraint fails one of them with error 2627.
    /// That caller rolls back and loops, and its next select finds the other's row. Any other
    /// SqlException goes up.
    /// </summary>
    private static int ResolveDatabaseGUID(SqlConnection Connection, Guid DatabaseGUID, Guid ServerGUID, string WindowsHost)
    {
      for (;;)
      {
        // Each attempt has its own transaction, so a retry after a duplicate starts clean.
        var Transaction = Connection.BeginTransaction();
        try
        {
          using (var Cmd = new SqlCommand("select DatabaseID from KnownDatabases where DatabaseGUID = @DatabaseGUID", Connection))
          {
            Cmd.Transaction = Transaction;
            Cmd.Parameters.AddWithValue("@DatabaseGUID", DatabaseGUID);
            var ID = Cmd.ExecuteScalar();
            if (ID == null)
            {
              Cmd.Parameters.Clear();
              Cmd.CommandText = "insert into KnownDatabases(DatabaseGUID, ServerGUID, WindowsHost) values (@DatabaseGUID, @ServerGUID, @WindowsHost);" +
                                "select convert(int, scope_identity());";
              Cmd.Parameters.AddWithValue("@DatabaseGUID", DatabaseGUID);
              Cmd.Parameters.AddWithValue("@ServerGUID", ServerGUID);
              Cmd.Parameters.AddWithValue("@WindowsHost", WindowsHost);
              ID = Cmd.ExecuteScalar();
            }
            Transaction.Commit();
            return Convert.ToInt32(ID);
          }
        }
        catch (SqlException exc)
        {
          try
          {
            Transaction.Rollback();
          }
          catch (Exception) { }
          if (exc.Number != 2627)   // Violation of UNIQUE KEY constraint '{0}'. Cannot insert duplicate key in object '{1}'. The duplicate key value is ({2})
            throw;
        }
      }
    }

    /// <summary>
    /// Returns true when data space is nearly used up and no file can grow. Sizes come from
    /// sys.database_files in 8 KiB pages. A file can grow when growth is on and one more growth
    /// step fits below max_size, or when max_size is unlimited outside Express; Express caps each
    /// unlimited file at 1310720 pages. Only when no file can grow, or the Express total is near
    /// its cap, are allocated pages compared with the reserve.
    /// </summary>
    internal static bool FreeSpaceLow(SqlConnection AConnection, long RequiredFreeSizeKiB)
    {
      // For example, a request for 5000 KiB becomes 10000 KiB.
      if (RequiredFreeSizeKiB < MinFreeSpaceSizeKiB)
        RequiredFreeSizeKiB = MinFreeSpaceSizeKiB;
      // The reserve in pages; for example, 30000 KiB / 8 = 3750 pages.
      var AdminReserve = RequiredFreeSizeKiB / 8; // 8KiB per SQL page
      using (var Cmd = AConnection.CreateCommand())
      {
        var IsExpress = IsSQLExpressEdition(Cmd);
        // Only data files are read; the log file does not count.
        Cmd.CommandText = "select size, max_size, growth, is_percent_growth, data_space_id from sys.database_files where type = " + ((int)SQLFileGroupType.Data).ToString() +";";
        long Total = 0;
        var UnlimitedCount = 0;
        // The distinct file groups of the data files; the allocated pages are summed over them
        // below.
        var FGS = new SortedSet<long>();
        using (var Reader = Cmd.ExecuteReader())
        {
          while (Reader.Read())
          {
            var Size = CastToInt64(Reader[0]);
            FGS.Add(CastToInt64(Reader[4]));
            Total += Size;
            var Growth = CastToInt64(Reader[2]);
            // A file with growth 0 is fixed and never counts as able to grow.
            if (Growth > 0)
            {
              var MaxSize = CastToInt64(Reader[1]);
              // A max_size below 0 means unlimited.
              if (MaxSize < 0)
                if (IsExpress)
                  MaxSize = 1310720;  // 1310720 pages are equivalent to 10240MiB
                else
                {
                  UnlimitedCount++;
                  continue;
                }
              // Growth is either a percent of the current size or a page count. For example,
              // 100000 pages at 10 % give 110000, and at 1280 pages give 101280. The file counts
              // when that size still fits below its maximum.
              var NetMaxSize = CastToBool(Reader[3]) ? Size + Size * Growth / 100 : Size + Growth;
              if (NetMaxSize <= MaxSize)
                UnlimitedCount++;
            }
          }
        }
        // For example, with a 3750-page reserve, Express is at its limit from 1310720 − 3750 =
        // 1306970 pages on.
        var ExpressLimitReached = IsExpress ? Total >= (1310720 - AdminReserve) : false;
        // Without data files there is nothing to measure, and the result is false.
        if ((FGS.Count > 0) && ((UnlimitedCount == 0) | ExpressLimitReached))
        {
          // Allocated pages of the file groups seen above; the free space is the file size minus
          // this.
          Cmd.CommandText = "select sum(total_pages) from sys.allocation_units where data_space_id in(" + String.Join(",", FGS) + ");";
          var TotalReserved = CastToInt64(Cmd.ExecuteScalar());
          // The Express total cannot count beyond the cap.
          if (IsExpress & (Total > 1310720))
            Total = 1310720;
          // For example, 100000 pages in fixed-size files with 97000 allocated leave 3000 free.
          // That is below a 3750-page reserve, so space is low.
          return Total - TotalReserved < AdminReserve;
        }
      }
      return false;
    }

    /// <summary>
    /// Opens the given connection, deletes when preemptive deletion is on or space is low, and
    /// closes the connection again. Returns whether anything was deleted, and also returns true
    /// after any error, so the caller then waits the shorter time. Errors are logged, and
    /// ThreadInterruptedException is swallowed.
    /// </summary>
    private static bool PerformDeletePrim(SqlConnection ConnectionDelete, bool DoPreemptiveDeletion, bool DoDeleteEvents, bool DoDeleteVCAData, bool DoDeleteActionData)
    {
      try
      {
        ConnectionDelete.Open();
        try
        {
          // Preemptive passes erase every expired row. Otherwise expired rows go first, then,
          // while space stays low, the oldest rows of any age.
          var DeleteMode = (DoPreemptiveDeletion) ? TDeleteMode.FullErase_TTL : TDeleteMode.JustExpiredRecordsFirst;
          if (DoPreemptiveDeletion || FreeSpaceLow(ConnectionDelete, NormalFreeSpaceSizeKiB))
          {
            return InternalPerformDelete(ConnectionDelete, DeleteMode, NormalFreeSpaceSizeKiB, null, DoDeleteEvents, DoDeleteVCAData, DoDeleteActionData);
          }
          else
            return false;
        }
        finally
        {
          // Closed after each pass; the same connection object is opened again on the next pass.
          ConnectionDelete.Close();
        }
      }
      catch (ThreadAbortException) { }
      catch (ThreadInterruptedException) { }
      catch (Exception exc) { Global.DbgWriteLine(DebugCategory.AsError, "PerformDeleteOperation: " + exc.ToString()); }
      return true;
    }

    /// <summary>
    /// Adds the TTL to the UTC start and clamps the result into the smalldatetime range; for
    /// example, 1440 minutes give one day after the start. Since TTLminutes is unsigned, the lower
    /// clamp applies only to start times before the minimum.
    /// </summary>
    private static DateTime MakeTTLtime(DateTime StartTimeUTC, uint TTLminutes)
    {
      var TTLtime = StartTimeUTC.AddMinutes((double)TTLminutes);
      if (TTLtime < MinSmallDateTime)
        TTLtime = MinSmallDateTime;
      else
      if (TTLtime > MaxSmallDateTime)
        TTLtime = MaxSmallDateTime;
      return TTLtime;
    }

    /// <summary>
    /// Body of the delete thread. With a separate VCA database, the standard pass handles events
    /// and action data and the VCA pass handles VCA data. Because of ||, the VCA pass runs only
    /// when the standard pass reports nothing deleted. The thread ends when it is interrupted
    /// during its sleep.
    /// </summary>
    private void PerformDeleteOperation()
    {
      using (var ConnectionDeleteStd = new SqlConnection(StdConnectionString, Credential))
      {
        // Start ASAP the first time, later wait for some time
        using (var ConnectionDeleteVCA = (HasSeparateVcaDB) ? new SqlConnection(VcaConnectionString, Credential) : null)
        {
          for (;;)
          {
            Boolean IsAnyDeleted;
            if (HasSeparateVcaDB)
              IsAnyDeleted = PerformDeletePrim(ConnectionDeleteStd, PreemptiveDeletion, true, false, true) ||
                             PerformDeletePrim(ConnectionDeleteVCA, PreemptiveDeletion, false, true, false);
            else
              IsAnyDeleted = PerformDeletePrim(ConnectionDeleteStd, PreemptiveDeletion, true, true, true);
            try
            {
              // Waits one minute after a pass that deleted something or failed, and two minutes
              // after an idle pass.
              if (IsAnyDeleted)
                Thread.Sleep(60000);
              else
                Thread.Sleep(120000);
            }
            catch (ThreadInterruptedException) { return; }
          }
        }
      }
    }

    /// <summary>
    /// Called after a database-full error. Deletes the oldest rows, expired or not, from the
    /// database the error came from, until at least MinFreeSpaceSizeKiB is free or nothing is left.
    /// Errors are only logged, so the write can still retry.
    /// </summary>
    private void ForcedDeleteOperation(SqlConnection Connection, SQLDatabaseTarget DBTarget)
    {
      try
      {
        if (HasSeparateVcaDB)
          if (DBTarget == SQLDatabaseTarget.VcaDB)
            InternalPerformDelete(Connection, TDeleteMode.ForceDelete, MinFreeSpaceSizeKiB, null, false, true, false);
          else
            InternalPerformDelete(Connection, TDeleteMode.ForceDelete, MinFreeSpaceSizeKiB, null, true, false, true);
        else
          InternalPerformDelete(Connection, TDeleteMode.ForceDelete, MinFreeSpaceSizeKiB, null, true, true, true);
      }
      catch (Exception exc) { Global.DbgWriteLine(DebugCategory.AsError, exc.ToString()); }
    }

    /// <summary>
    /// Deadlocks (1205) are retried at once, and database-full errors are retried after a forced
    /// deletion on the same connection; other errors are not retried.
    /// </summary>
    private bool RetryAfterSqlException(int ErrorCode, SqlConnection Connection, SQLDatabaseTarget DBTarget)
    {
      if (ErrorCode == 1205)  // Transaction(Process ID {0}) was deadlocked on {1} resources with another process and has been chosen as the deadlock victim. Rerun the transaction.
        return true;
      if (IsDatabaseFullError(ErrorCode))
      {
        ForcedDeleteOperation(Connection, DBTarget);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Makes up to three attempts. A full transaction log halves the batch, down to 4 (2000 → 1000
    /// → 500); another full-database error doubles it (2000 → 4000). Any other error returns 0,
    /// which the caller reads as nothing left to delete. Three failures also return 0.
    /// </summary>
    private static int ExecDeleteSimple(SqlCommand CmdDelete, int DeleteCount)
    {
      var Retry = 0;
      var DeletedRows = 0;
      while (Retry < 3)
      {
        try
        {
          CmdDelete.Parameters["@DeleteCount"].Value = DeleteCount;
          DeletedRows = CmdDelete.ExecuteNonQuery();
        }
        catch (SqlException exc)
        {
          Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
          if (IsDatabaseFullError(exc.Number))
            if (IsTransactionLogFullError(exc.Number))
              DeleteCount = Math.Max(4, DeleteCount/2);
            else
              DeleteCount *= 2;
          else
            return 0;
          Retry++;
          continue;
        }
        break;
      }
      return DeletedRows;
    }

    /// <summary>
    /// Selects a batch of events with their EventData counts and trims very large events first. It
    /// then deletes the Events rows, whose cascade removes their channels and remaining event data.
    /// Returns the count ExecuteNonQuery reports for the Events delete; returns 0 when no events
    /// were selected or on a SqlException, which is logged.
    /// </summary>
    private static int ExecDeleteEvents(SqlCommand CmdSelect, int DeleteCount)
    {
      try
      {
        var MultiChannel = false;
        // GlobalEventID keys are unique because the select groups by them, so Add never meets a
        // duplicate.
        var EventIDList = new SortedList<long, long>(DeleteCount);
        CmdSelect.Parameters["@DeleteCount"].Value = DeleteCount;
        using (var Reader = CmdSelect.ExecuteReader())
          while (Reader.Read())
          {
            var EventDataCount = CastToInt64(Reader[1]);
            // One large event is enough to take the chunked path for the batch; events at or below
            // the edge are left entirely to the cascade.
            if (EventDataCount > AutoDeleteEdgePriorEventData)
              MultiChannel = true;
            EventIDList.Add(CastToInt64(Reader[0]), EventDataCount);
          }
        if (EventIDList.Count == 0)
          return 0;
        using (var Cmd = new SqlCommand("", CmdSelect.Connection))
        {
          Cmd.CommandTimeout = CmdSelect.CommandTimeout;
          if (MultiChannel)
          {
            Cmd.CommandText = "delete TOP(@DeleteCount) from EventData where GlobalEventID = @GlobalEventID";
            Cmd.Parameters.Add("@DeleteCount", SqlDbType.Int);
            Cmd.Parameters.Add("@GlobalEventID", SqlDbType.BigInt);
            Cmd.Prepare();
            foreach (var Evt in EventIDList)
            {
              var CurCount = Evt.Value;
              if (CurCount > AutoDeleteEdgePriorEventData)
              {
                Cmd.Parameters["@GlobalEventID"].Value = Evt.Key;
                int DeletedEventData;
                // Deletes in chunks of 5000 until at most 99 rows remain; for example, 12000 rows
                // go to 7000, 2000 and 0 in three chunks. A chunk that deletes nothing ends the
                // loop.
                do
                {
                  DeletedEventData = ExecDeleteSimple(Cmd, 5000);
                  CurCount -= DeletedEventData;
                }
                while ((DeletedEventData > 0) && (CurCount > AutoDeleteEdgePriorEventData));
              }
            }
            Cmd.Parameters.Clear();
          }
          // The filter comes from Global.ComposeInBetweenSQLFilter over the collected
          // GlobalEventIDs.
          Cmd.CommandText = "delete from Events where " + Global.ComposeInBetweenSQLFilter("GlobalEventID", EventIDList.Keys);
          return Cmd.ExecuteNonQuery();
        }
      }
      catch (SqlException exc)
      {
        Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
        return 0;
      }
    }

    private static string CreateWhere(string Stm1, string Stm2 = null) =>
      (String.IsNullOrWhiteSpace(Stm1) && String.IsNullOrWhiteSpace(Stm2)) ? "" :
                                                        (String.IsNullOrWhiteSpace(Stm2)) ? " where " + Stm1 :
                                                                            (String.IsNullOrWhiteSpace(Stm1)) ? " where " + Stm2 :
                                                                                                                " where " + Stm1 + " and " + Stm2;

    private static SqlParameter InitializeDeleteSqlCommand(SqlCommand Cmd, TDeleteMode Mode, DateTime UTCNow)
    {
      if (Cmd != null)
      {
        Cmd.CommandTimeout = 3600;
        Cmd.Parameters.Add("@DeleteCount", SqlDbType.Int);
        if ((Mode == TDeleteMode.JustExpiredRecordsFirst) || (Mode == TDeleteMode.FullErase_TTL))
        {
          var PDateTime = Cmd.Parameters.Add("@CurDate", SqlDbType.DateTime);
          PDateTime.Value = UTCNow;
          return PDateTime;
        }
      }
      return null;
    }

    /// <summary>
    /// Switches a command to its second-round text and reports whether it did; a null command or an
    /// empty text leaves that table skipped.
    /// </summary>
    private static bool AssignSQLStatement2(SqlCommand Cmd, SqlParameter ParamToRemove, string SQLStatement2)
    {
      if ((Cmd != null) && !String.IsNullOrWhiteSpace(SQLStatement2))
      {
        Cmd.CommandText = SQLStatement2;
        if (ParamToRemove != null)
          Cmd.Parameters.Remove(ParamToRemove);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes in rounds. Each pass takes one chunk per table: 2000 ActionData rows, 5000 VCAData
    /// rows and 1000 events. A table whose chunk deletes nothing is skipped. When all tables are
    /// skipped, a run ends: JustExpiredRecordsFirst then switches to its second texts without the
    /// TTL condition for one more run, and the other modes stop. Non-erase modes also stop once
    /// FreeSpaceLow returns false, while erase modes ignore free space. LimitToDatabase restricts
    /// every statement to one DatabaseID.
    /// </summary>
    internal static bool InternalPerformDelete(SqlConnection AConnection, TDeleteMode Mode, long RequiredFreeSizeKiB, int? LimitToDatabase, bool DoDeleteEvents, bool DoDeleteVCAData, bool DoDeleteActionData)
    {
      var CmdLimitToDatabase = "";
      if (LimitToDatabase != null)
        CmdLimitToDatabase = "DatabaseID=" + LimitToDatabase.ToString();
      // Tables missing in this database, such as ActionData in the VCA database, have their
      // deletion switched off.
      if (DoDeleteVCAData | DoDeleteActionData)
        using (var Cmd = new SqlCommand("", AConnection))
        {
          if (DoDeleteVCAData)
            DoDeleteVCAData = TableExists(Cmd, "VCAData");
          if (DoDeleteActionData)
            DoDeleteActionData = TableExists(Cmd, "ActionData");
        }
      var CmdOnlyExpireTimeNoEmergency1 = "";   // We really need to delete data, but we should ignore data that does not expired yet, unless it is really necessary (eg. to prevent database overflow).
      var CmdOnlyExpireTimeNoEmergency2 = "";
      var CmdOnlyExpireTimeNoEmergency3 = "";
      var CmdWithEmergency1 = "";
      var CmdWithEmergency2 = "";
      var CmdWithEmergency3 = "";
      var NumRetries = 1;
      switch (Mode)
      {
        case TDeleteMode.JustExpiredRecordsFirst:
          // First round: expired rows only, oldest TTL first. The Emergency texts below drop the
          // TTL condition for the second round.
          CmdOnlyExpireTimeNoEmergency1 = !DoDeleteActionData ? "" : "delete from ActionData where DataID in(select TOP(@DeleteCount) DataID from ActionData" + CreateWhere("TTL < @CurDate", CmdLimitToDatabase) + " order by TTL)";
          CmdOnlyExpireTimeNoEmergency2 = !DoDeleteVCAData ? "" : "delete from VCAData where DataID in(select TOP(@DeleteCount) DataID from VCAData" + CreateWhere("TTL < @CurDate", CmdLimitToDatabase) + " order by TTL)";
          // The events select returns each GlobalEventID with its EventData count, for
          // ExecDeleteEvents.
          CmdOnlyExpireTimeNoEmergency3 = !DoDeleteEvents ? "" : "select Events.GlobalEventID, Count(EventData.GlobalEventID) from Events left join EventData on Events.GlobalEventID = EventData.GlobalEventID where Events.GlobalEventID in(select TOP(@DeleteCount) GlobalEventID from Events" + CreateWhere("TTLtime < @CurDate", CmdLimitToDatabase) + " order by TTLtime)group by Events.GlobalEventID";
          CmdWithEmergency1 = !DoDeleteActionData ? "" : "delete from ActionData where DataID in(select TOP(@DeleteCount) DataID from ActionData" + CreateWhere(CmdLimitToDatabase, null) + " order by TTL)";
          CmdWithEmergency2 = !DoDeleteVCAData ? "" : "delete from VCAData where DataID in(select TOP(@DeleteCount) DataID from VCAData" + CreateWhere(CmdLimitToDatabase, null) + " order by TTL)";
          CmdWithEmergency3 = !DoDeleteEvents ? "" : "select Events.GlobalEventID, Count(EventData.GlobalEventID) from Events left join EventData on Events.GlobalEventID = EventData.GlobalEventID where Events.GlobalEventID in(select TOP(@DeleteCount) GlobalEventID from Events" + CreateWhere(CmdLimitToDatabase, null) + " order by TTLtime)group by Events.GlobalEventID";
          NumRetries = 2;   // Delete any valid data, if still not enough disk space (eg. no power consumers) available.
          break;
        // One round over rows of any age, oldest TTL first.
        case TDeleteMode.ForceDelete:
          CmdOnlyExpireTimeNoEmergency1 = !DoDeleteActionData ? "" : "delete from ActionData where DataID in(select TOP(@DeleteCount) DataID from ActionData" + CreateWhere(CmdLimitToDatabase, null) + " order by TTL)";
          CmdOnlyExpireTimeNoEmergency2 = !DoDeleteVCAData ? "" : "delete from VCAData where DataID in(select TOP(@DeleteCount) DataID from VCAData" + CreateWhere(CmdLimitToDatabase, null) + " order by TTL)";
          CmdOnlyExpireTimeNoEmergency3 = !DoDeleteEvents ? "" : "select Events.GlobalEventID, Count(EventData.GlobalEventID) from Events left join EventData on Events.GlobalEventID = EventData.GlobalEventID where Events.GlobalEventID in(select TOP(@DeleteCount) GlobalEventID from Events" + CreateWhere(CmdLimitToDatabase, null) + " order by TTLtime)group by Events.GlobalEventID";
          break;
        // No ordering here, since the erase modes remove every matching row anyway.
        case TDeleteMode.FullErase_TTL:
          CmdOnlyExpireTimeNoEmergency1 = !DoDeleteActionData ? "" : "delete from ActionData where DataID in(select TOP(@DeleteCount) DataID from ActionData" + CreateWhere("TTL < @CurDate", CmdLimitToDatabase) + ")";
          CmdOnlyExpireTimeNoEmergency2 = !DoDeleteVCAData ? "" : "delete from VCAData where DataID in(select TOP(@DeleteCount) DataID from VCAData" + CreateWhere("TTL < @CurDate", CmdLimitToDatabase) + ")";
          CmdOnlyExpireTimeNoEmergency3 = !DoDeleteEvents ? "" : "select Events.GlobalEventID, Count(EventData.GlobalEventID) from Events left join EventData on Events.GlobalEventID = EventData.GlobalEventID where Events.GlobalEventID in(select TOP(@DeleteCount) GlobalEventID from Events" + CreateWhere("TTLtime < @CurDate", CmdLimitToDatabase) + ")group by Events.GlobalEventID";
          break;
        case TDeleteMode.FullErase_All:
          CmdOnlyExpireTimeNoEmergency1 = !DoDeleteActionData ? "" : "delete from ActionData where DataID in(select TOP(@DeleteCount) DataID from ActionData" + CreateWhere(CmdLimitToDatabase, null) + ")";
          CmdOnlyExpireTimeNoEmergency2 = !DoDeleteVCAData ? "" : "delete from VCAData where DataID in(select TOP(@DeleteCount) DataID from VCAData" + CreateWhere(CmdLimitToDatabase, null) + ")";
          CmdOnlyExpireTimeNoEmergency3 = !DoDeleteEvents ? "" : "select Events.GlobalEventID, Count(EventData.GlobalEventID) from Events left join EventData on Events.GlobalEventID = EventData.GlobalEventID where Events.GlobalEventID in(select TOP(@DeleteCount) GlobalEventID from Events" + CreateWhere(CmdLimitToDatabase, null) + ")group by Events.GlobalEventID";
          break;
        default:
          return false;
      }
      // Only the tables being deleted get a command; the others stay null and count as skipped
      // from the start.
      using (var CmdActionDataDelete = DoDeleteActionData ? new SqlCommand(CmdOnlyExpireTimeNoEmergency1, AConnection) : null)
      using (var CmdVCAdataDelete = DoDeleteVCAData ? new SqlCommand(CmdOnlyExpireTimeNoEmergency2, AConnection) : null)
      using (var CmdEventsSelect = DoDeleteEvents ? new SqlCommand(CmdOnlyExpireTimeNoEmergency3, AConnection) : null)
      {
        // One timestamp for all three commands, so they share a single cutoff.
        var UTCNow = DateTime.UtcNow;
        var CmdDataDeleteParam = InitializeDeleteSqlCommand(CmdActionDataDelete, Mode, UTCNow);
        var CmdVCAdataDeleteParam = InitializeDeleteSqlCommand(CmdVCAdataDelete, Mode, UTCNow);
        var CmdEventsSelectParam = InitializeDeleteSqlCommand(CmdEventsSelect, Mode, UTCNow);
        var ActionDataSkip = CmdActionDataDelete == null;
        var VCAdataSkip = CmdVCAdataDelete == null;
        var EventsSkip = CmdEventsSelect == null;
        long TotalDeletedActionData = 0;
        long TotalDeletedVCAData = 0;
        long TotalDeletedEventData = 0;
        var NumRuns = 0;
        do
        {
          if (!ActionDataSkip && (CmdActionDataDelete != null))
          {
            var DeletedActionData = ExecDeleteSimple(CmdActionDataDelete, 2000);  // Delete only 2000 events at once, because TTL or RefCount triggers may drain huge transaction log files.
            if (DeletedActionData == 0)
              ActionDataSkip = true;
            TotalDeletedActionData += DeletedActionData;
          }
          if (!VCAdataSkip && (CmdVCAdataDelete != null))
          {
            var DeletedVCAData = ExecDeleteSimple(CmdVCAdataDelete, 5000);  // Delete only 5000 events at once, because TTL or RefCount triggers may drain huge transaction log files.
            if (DeletedVCAData == 0)
              VCAdataSkip = true;
            TotalDeletedVCAData += DeletedVCAData;
          }
          if (!EventsSkip && (CmdEventsSelect != null))
          {
            var DeletedEventData = ExecDeleteEvents(CmdEventsSelect, 1000);  // Delete only 1000 events at once, because TTL or RefCount triggers may drain huge transaction log files.
            if (DeletedEventData == 0)
              EventsSkip = true;
            TotalDeletedEventData += DeletedEventData;
          }
          // For example, in JustExpiredRecordsFirst with space low: once expired rows run out,
          // NumRuns becomes 1, which is below 2. All three commands then switch to the any-age
          // texts, and the loop goes on until space suffices or those rows run out too.
          if (ActionDataSkip & VCAdataSkip & EventsSkip)
          {
            NumRuns++;
            // Without a second round (NumRetries 1), the loop ends here.
            if (NumRuns >= NumRetries)
              break;
            if (AssignSQLStatement2(CmdActionDataDelete, CmdDataDeleteParam, CmdWithEmergency1))
              ActionDataSkip = false;
            if (AssignSQLStatement2(CmdVCAdataDelete, CmdVCAdataDeleteParam, CmdWithEmergency2))
              VCAdataSkip = false;
            if (AssignSQLStatement2(CmdEventsSelect, CmdEventsSelectParam, CmdWithEmergency3))
              EventsSkip = false;
          }
        } while ((Mode >= TDeleteMode.FullErase_TTL) || FreeSpaceLow(AConnection, RequiredFreeSizeKiB));
        Global.DbgWriteLine(DebugCategory.AsDebugging, "Events deleted:" + TotalDeletedEventData.ToString() + "; VCAData deleted:" + TotalDeletedVCAData.ToString() + "; ActionData deleted:" + TotalDeletedActionData.ToString());
        // True when any table lost a row.
        return (TotalDeletedEventData > 0) || (TotalDeletedVCAData > 0) || (TotalDeletedActionData > 0);
      }
    }

    /// <summary>
    /// Two result sets in one command. Each maximum reads as 0 when the recorder has no rows, since
    /// max() then returns NULL.
    /// </summary>
    private static void GetMaxIDs(SqlConnection Connection, int StdDatabaseID, out long MaxEventID, out long MaxEventDataID)
    {
      using (var Cmd = new SqlCommand("select max(EventID) from Events where DatabaseID=" + StdDatabaseID.ToString() + ";" +
                                      "select max(EventDataID) from EventData where DatabaseID=" + StdDatabaseID.ToString() + ";", Connection))
      {
        Cmd.CommandTimeout = 120;
        using (var Reader = Cmd.ExecuteReader())
        {
          MaxEventID = 0;
          MaxEventDataID = 0;
          if (Reader.Read())
          {
            MaxEventID = TSqlDBBase.CastToInt64(Reader[0]);
            if (Reader.NextResult())
              if (Reader.Read())
                MaxEventDataID = TSqlDBBase.CastToInt64(Reader[0]);
          }
        }
      }
    }

    /// <summary>
    /// Returns -1 for a null pointer or a negative length, which callers store as NULL. Otherwise
    /// returns the length with one trailing NUL dropped, capped at MaxLen. For example, Len 6
    /// ending in NUL gives 5, Len 200 with MaxLen 128 gives 128, and Len 0 gives 0, an empty
    /// string.
    /// </summary>
    private static unsafe int StringParamStrLen(char* StrData, long Len, int MaxLen)
    {
      if (((IntPtr)StrData != IntPtr.Zero) && (Len >= 0))
      {
        if ((Len > 0) && (*(StrData + Len - 1) == '\0'))
          Len--;
        if (Len >= MaxLen)
          return MaxLen;
        else
          return (int)Len;
      }
      return -1;
    }

    /// <summary>
    /// Param.Size is twice the character limit, so halving it gives characters; for example, 1024 →
    /// 512.
    /// </summary>
    private static unsafe void AssignStringParam(SqlParameter Param, char* StrData, IntPtr StrLen)
    {
      var Len = StringParamStrLen(StrData, StrLen.ToInt64(), Param.Size / 2);
      if (Len >= 0)
        Param.Value = new string(StrData, 0, Len);
      else
        Param.Value = DBNull.Value;
    }

    /// <summary>
    /// For NUL-terminated text. The scan stops at the first NUL, so the length never includes it.
    /// </summary>
    private static unsafe void AssignStringParam(SqlParameter Param, char* StrData)
    {
      if ((IntPtr)StrData != IntPtr.Zero)
      {
        long Len = 0;
        while (*(StrData + Len) != '\0')
          Len++;
        var AdaptedLen = StringParamStrLen(StrData, Len, Param.Size / 2);
        if (AdaptedLen >= 0)
        {
          Param.Value = new string(StrData, 0, AdaptedLen);
          return;
        }
      }
      Param.Value = DBNull.Value;
    }

    /// <summary>
    /// Returns null when all four strings are absent. Otherwise the cache is tried first, then the
    /// select-or-insert in the caller's transaction. Callers hold lock(this), which the cache
    /// needs.
    /// </summary>
    private int? ResolveUserID(SqlConnection Connection, SqlTransaction Transaction, [In] ref TElleviaEventDataValues EventDataValues)
    {
      var UserStrings = new TUserStrings(ref EventDataValues);
      if (UserStrings.Empty())
        return null;
      int UserID;
      if (!KnownUserList.TryGetValue(UserStrings, out UserID))
      {
        using (var Cmd = UserStrings.CreateSqlCommand(Connection))
        {
          Cmd.Transaction = Transaction;
          UserID = (int) Cmd.ExecuteScalar();
          // The cache is emptied, not trimmed, once it holds more than 10000 entries.
          if (KnownUserList.Count > 10000)
            KnownUserList.Clear();
          KnownUserList.Add(UserStrings, UserID);
        }
      }
      return UserID;
    }

    /// <summary>
    /// Unlike CreateConnection, returns the connection unopened.
    /// </summary>
    internal SqlConnection CreateNewConnection(SQLDatabaseTarget DBTarget)
    {
      switch (DBTarget)
      {
        case SQLDatabaseTarget.StandardDB: return new SqlConnection(StdConnectionString, Credential);
        case SQLDatabaseTarget.VcaDB: return new SqlConnection(VcaConnectionString, Credential);
        default: throw new ArgumentException("Invalid database target.");
      }
    }

    /// <summary>
    /// Finds the IDs of another recorder without inserting; each is null when that GUID is not
    /// registered in that database.
    /// </summary>
    internal void GetDatabaseIDs(Guid DatabaseGUID, out int? AStdDatabaseID, out int? AVcaDatabaseID)
    {
      if (DatabaseGUID == Guid.Empty)   // Try to search using the GUID, else use the values, that have been used at the moment, when the connection has been opened
      {
        AStdDatabaseID = StdDatabaseID;
        AVcaDatabaseID = VcaDatabaseID;
        return;
      }
      using (var StdDB = this.CreateConnection(SQLDatabaseTarget.StandardDB))
        AStdDatabaseID = FindDatabaseID(StdDB, DatabaseGUID);
      if (HasSeparateVcaDB)
        using (var VcaDB = this.CreateConnection(SQLDatabaseTarget.VcaDB))
          AVcaDatabaseID = FindDatabaseID(VcaDB, DatabaseGUID);
      else
        AVcaDatabaseID = AStdDatabaseID;
    }

    internal bool GetHideOutOfTTLRecords()
    { return HideOutOfTTLRecords; }

    internal bool GetPreemptiveDeletion()
    { return PreemptiveDeletion; }

    /// <summary>
    /// Registers the GUID in each database, inserting it when new, and returns the IDs without
    /// changing this instance's own IDs.
    /// </summary>
    public void RegisterVideoDatabase(out int StdDatabaseID, out int VcaDatabaseID, Guid DatabaseGUID, Guid ServerGUID, [In, MarshalAs(UnmanagedType.LPWStr)] string HostName)
    {
      lock (this)
      {
        using (var StdDB = this.CreateConnection(SQLDatabaseTarget.StandardDB))
          StdDatabaseID = ResolveDatabaseGUID(StdDB, DatabaseGUID, ServerGUID, HostName);
        if (HasSeparateVcaDB)
          using (var VcaDB = this.CreateConnection(SQLDatabaseTarget.VcaDB))
            VcaDatabaseID = ResolveDatabaseGUID(VcaDB, DatabaseGUID, ServerGUID, HostName);
        else
          VcaDatabaseID = StdDatabaseID;
      }
    }

    /// <summary>
    /// The bool goes out as a single byte. HostName is a BSTR from Marshal.StringToBSTR, which the
    /// caller owns and must free. On no match or any error, ServerGUID is empty and HostName is
    /// zero. A row whose WindowsHost is NULL makes GetString throw, so it also ends in false.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return:MarshalAs(UnmanagedType.I1)]
    public bool FindKnownDatabase(Guid DatabaseGUID, out Guid ServerGUID, out IntPtr HostName)
    {
      lock (this)
      {
        try
        {
          using (var StdConnection = this.CreateConnection(SQLDatabaseTarget.StandardDB))
          using (var Cmd = new SqlCommand("select ServerGUID, WindowsHost from KnownDatabases where DatabaseGUID = @DatabaseGUID", StdConnection))
          {
            Cmd.Parameters.AddWithValue("@DatabaseGUID", DatabaseGUID);
            var Reader = Cmd.ExecuteReader();
            if (Reader.Read())
            {
              ServerGUID = Reader.GetGuid(0);
              HostName = System.Runtime.InteropServices.Marshal.StringToBSTR(Reader.GetString(1));
              return true;
            }
          }
          ServerGUID = Guid.Empty;
          HostName = IntPtr.Zero;
          return false;
        }
        catch(Exception)
        {
          ServerGUID = Guid.Empty;
          HostName = IntPtr.Zero;
          return false;
        }
      }
    }

    /// <summary>
    /// A max() over no rows gives NULL, which reads as 0.
    /// </summary>
    private long InternalGetScalarValue(string SQL, SqlConnection Connection)
    {
      using (var Cmd = new SqlCommand(SQL, Connection))
      {
        Cmd.CommandTimeout = 120;
        return CastToInt64(Cmd.ExecuteScalar());
      }
    }

    public void GetMaxEventID(int StdDatabaseID, out long MaxEventID)
    {
      lock (this)
      {
        using (var StdDB = this.CreateConnection(SQLDatabaseTarget.StandardDB))
          MaxEventID = InternalGetScalarValue("select max(EventID) from Events where DatabaseID=" + StdDatabaseID.ToString(), StdDB);
      }
    }

    public void GetMaxEventDataID(int StdDatabaseID, out long MaxEventDataID)
    {
      lock (this)
      {
        using (var StdDB = this.CreateConnection(SQLDatabaseTarget.StandardDB))
          MaxEventDataID = InternalGetScalarValue("select max(EventDataID) from EventData where DatabaseID=" + StdDatabaseID.ToString(), StdDB);
      }
    }

    /// <summary>
    /// Uses the VCA string, which equals the standard one when there is a single database.
    /// </summary>
    public void GetMaxVCADataID(int VcaDatabaseID, out long MaxVCADataID)
    {
      lock (this)
      {
        using (var VcaDB = this.CreateConnection(SQLDatabaseTarget.VcaDB))
          MaxVCADataID = InternalGetScalarValue("select max(DataID) from VCAData where DatabaseID=" + VcaDatabaseID.ToString(), VcaDB);
      }
    }

    /// <summary>
    /// The values take effect on the delete thread's next pass.
    /// </summary>
    public void SetConfigParams([In] ref TSqlDBConfigParams ConfigParams)
    {
      lock (this)
      {
        // Assign parameters
        ConfigParams.ResolveDefaultValues();
        HideOutOfTTLRecords = ConfigParams.HideOutOfTTLRecords;
        PreemptiveDeletion = ConfigParams.PreemptiveDeletion;
      }
    }

    /// <summary>
    /// Must run before any write, because writes stamp rows with the IDs resolved here. The delete
    /// thread starts only when none is running, so repeated calls update settings and IDs but never
    /// start a second thread.
    /// </summary>
    public void OpenForWrite(out long MaxEventID, out long MaxEventDataID, [In] ref TSqlDBConfigParams ConfigParams, Guid DatabaseGUID, Guid ServerGUID, [In, MarshalAs(UnmanagedType.LPWStr)] string HostName)
    {
      lock (this)
      {
        // Assign parameters
        ConfigParams.ResolveDefaultValues();
        HideOutOfTTLRecords = ConfigParams.HideOutOfTTLRecords;
        PreemptiveDeletion = ConfigParams.PreemptiveDeletion;
        using (var StdDB = this.CreateConnection(SQLDatabaseTarget.StandardDB))
        {
          StdDatabaseID = ResolveDatabaseGUID(StdDB, DatabaseGUID, ServerGUID, HostName);
          if (HasSeparateVcaDB)
            using (var VcaDB = this.CreateConnection(SQLDatabaseTarget.VcaDB))
              VcaDatabaseID = ResolveDatabaseGUID(VcaDB, DatabaseGUID, ServerGUID, HostName);
          else
            VcaDatabaseID = StdDatabaseID;
          // MaxEventID and MaxEventDataID are this recorder's highest stored IDs in the standard
          // database, and 0 when it has none.
          GetMaxIDs(StdDB, StdDatabaseID, out MaxEventID, out MaxEventDataID);
          if (DeleteThread == null)
          {
            DeleteThread = new Thread(PerformDeleteOperation);
            DeleteThread.Start();
          }
        }
      }
    }

    /// <summary>
    /// Interrupt wakes the thread from its sleep, and a thread still running after 10 seconds is
    /// aborted. Clearing the field lets a later OpenForWrite start a new thread.
    /// </summary>
    private void InternalClose()
    {
      if (DeleteThread != null)
      {
        DeleteThread.Interrupt();
        if (!DeleteThread.Join(10000))
          DeleteThread.Abort();
        DeleteThread = null;
      }
    }

    /// <summary>
    /// Takes the lock, so it waits for any method of this instance that holds it.
    /// </summary>
    public void Close()
    {
      lock (this)
        InternalClose();
    }

    /// <summary>
    /// Writes one event on its own connection, without lock(this), and returns the new
    /// GlobalEventID. IDs are written as literals and times as parameters; optional columns appear
    /// only when their pointer is given. Failures are retried as in ExecuteWrite, except for error
    /// 547, then logged and rethrown.
    /// </summary>
    public unsafe void WriteEvent(out long GlobalEventID, long LocalEventID, long EventTypeID, [In] ref TGLibDateTime StartTime, TGLibDateTime* PrehistoryTime, Int64* ForeignKeyValue, uint TTLminutes, Int64* MediaChannelList, uint MediaChannelCount)
    {
      try
      {
        var StartTimeOffset = StartTime.AsDateTimeOffset();
        // The TTL counts from the UTC start time, clamped by MakeTTLtime.
        var TTLtimeUTC = MakeTTLtime(StartTimeOffset.UtcDateTime, TTLminutes);
        using (var StdConnection = this.CreateConnection(SQLDatabaseTarget.StandardDB))
        using (var Cmd = StdConnection.CreateCommand())
        {
          Cmd.CommandTimeout = StdWriteUnQueuedCommandTimeout;
          var CmdText = new StringBuilder("insert into Events(DatabaseID,EventID,EventTypeID,StartTime,TTLtime", 4096);
          if (PrehistoryTime != null)
            CmdText.Append(",PrehistTime");
          if (ForeignKeyValue != null)
            CmdText.Append(",ForeignKey");
          CmdText.AppendFormat(")values({0},{1},{2},@StartTime,@TTLtime", StdDatabaseID, LocalEventID, EventTypeID);
          if (PrehistoryTime != null)
            CmdText.Append(",@PrehistTime");
          if (ForeignKeyValue != null)
            CmdText.AppendFormat(",{0}", *ForeignKeyValue);
          // The convert call is left open; the ")" that starts either branch below closes it.
          CmdText.Append(");declare @GlobalEventID BigInt = convert(bigint, scope_identity()");
          if ((MediaChannelList != null) && (MediaChannelCount > 0))
          {
            CmdText.Append(");insert into EventMediaChannels(GlobalEventID,ChannelID)values(");
            // Emits all but the last channel, each followed by "),(". For example, channels 7 and
            // 9 give "values(@GlobalEventID,7),(@GlobalEventID,9);select @GlobalEventID;".
            while (--MediaChannelCount > 0)
            {
              CmdText.Append("@GlobalEventID,");
              CmdText.Append(*MediaChannelList++);
              CmdText.Append("),(");
            }
            CmdText.Append("@GlobalEventID,");
            CmdText.Append(*MediaChannelList);
          }
          CmdText.Append(");select @GlobalEventID;");
          Cmd.CommandText = CmdText.ToString();
          Cmd.Parameters.AddWithValue("@StartTime", StartTimeOffset);
          Cmd.Parameters.AddWithValue("@TTLtime", TTLtimeUTC);
          if (PrehistoryTime != null)
            Cmd.Parameters.AddWithValue("@PrehistTime", PrehistoryTime->AsDateTimeOffset());
          // The command text and parameters are built once and reused by every attempt.
          var Retry = 0;
          for (;;)
          {
            var Transaction = StdConnection.BeginTransaction();
            try
            {
              Cmd.Transaction = Transaction;
              GlobalEventID = (long)Cmd.ExecuteScalar();
              Transaction.Commit();
              return;
            }
            catch (SqlException exc)
            {
              try
              {
                Transaction.Rollback();
              }
              catch (Exception) { }
              // Runs after the rollback. An error that RetryAfterSqlException rejects, or a fifth
              // failure, is rethrown.
              if ((Retry >= MaxWriteRetryCount) || !RetryAfterSqlException(exc.Number, StdConnection, SQLDatabaseTarget.StandardDB))
                throw;
            }
            Retry++;
          }
        }
      }
      catch (Exception exc)
      {
        Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
        throw;
      }
    }

    // SQL Server takes at most 1000 value rows and 2100 parameters in one command.
    private const uint MaxRowsPerCommand = 200;
    /// <summary>
    /// A batch closes after the row that reaches this count, so it can go past it by one row's
    /// parameters. For example, EventData rows add 10 parameters each and close at 180 rows;
    /// ActionData rows add 12 and close at 150.
    /// </summary>
    private const int MaxParamsPerCommand = 1800;

    /// <summary>
    /// 23 columns, in the order in which ActionDataInsertRow emits its values; that method's first
    /// row also supplies the "values" keyword.
    /// </summary>
    private const string sActionDataInsertRows =
        "insert into ActionData(DatabaseID, UserID, ActionKind, TTL, ActionTime," +
        "ActionInt32_A, ActionInt32_B, ActionInt32_C, ActionInt32_D," +
        "ActionInt64_A, ActionInt64_B, ActionInt64_C, ActionInt64_D," +
        "ActionDouble_A, ActionDouble_B, ActionTime_A, ActionTime_B," +
        "ActionString_A, ActionString_B, ActionString_C, ActionString_D, ActionData, DisplayText)";

    /// <summary>
    /// Writes Count rows in batches, all in one transaction, with the retries of WriteEvent.
    /// AddRow(Cmd, Index, Row) adds row Index as row Row of the current batch (Row 0 starts a
    /// batch); ExecuteBatch executes the batch. Each attempt composes everything anew. A
    /// rolled-back attempt also undoes the KnownUser rows it added, so the cached user IDs are
    /// dropped then. A foreign key error (547) is retried too: a cached user ID whose KnownUser row
    /// the trigger deleted after its last reference went is resolved anew.
    /// </summary>
    private void ExecuteWrite(SQLDatabaseTarget DBTarget, int CommandTimeout, uint Count, Action<SqlCommand, uint, uint> AddRow, Action<SqlCommand> ExecuteBatch)
    {
      // Errors of any kind are logged and rethrown once the retries end.
      try
      {
        using (var Connection = this.CreateConnection(DBTarget))
        using (var Cmd = Connection.CreateCommand())
        {
          Cmd.CommandTimeout = CommandTimeout;
          var Retry = 0;
          for (;;)
          {
            // Each attempt opens a new transaction on the same connection and composes the whole
            // input again from its first row.
            var Transaction = Connection.BeginTransaction();
            try
            {
              Cmd.Transaction = Transaction;
              // Rows are composed and sent inside the lock, so writers of one instance never
              // interleave their batches or use the user cache at the same time.
              lock (this)
              {
                uint Row = 0;
                for (uint i = 0; i < Count; i++)
                {
                  // Each batch starts with no parameters, so row numbers in parameter names can
                  // restart at 0 without clashing.
                  if (Row == 0)
                    Cmd.Parameters.Clear();
                  AddRow(Cmd, i, Row++);
                  // A batch is sent after the last row, at 200 rows, or once the parameters reach
                  // 1800.
                  if ((i + 1 == Count) || (Row >= MaxRowsPerCommand) || (Cmd.Parameters.Count >= MaxParamsPerCommand))
                  {
                    ExecuteBatch(Cmd);
                    Row = 0;
                  }
                }
              }
              Transaction.Commit();
              return;
            }
            catch (SqlException exc)
            {
              try
              {
                Transaction.Rollback();
              }
              catch (Exception) { }
              lock (this)
                KnownUserList.Clear();
              // Error 547 is retried without consulting RetryAfterSqlException; other errors are
              // retried only when it allows.
              if ((Retry >= MaxWriteRetryCount) || ((exc.Number != 547) && !RetryAfterSqlException(exc.Number, Connection, DBTarget)))
                throw;
            }
            Retry++;
          }
        }
      }
      catch (Exception exc)
      {
        Global.DbgWriteLine(DebugCategory.AsError, exc.ToString());
        throw;
      }
    }

    /// <summary>
    /// Inserts the events, with their media channels.
    /// </summary>
    public unsafe void WriteEvents(uint EventCount, TWriteEventInternal** Events)
    {
      var CmdText = new StringBuilder(4096);
      ExecuteWrite(SQLDatabaseTarget.StandardDB, StdWriteQueuedCommandTimeout, EventCount, (Cmd, i, Row) =>
      {
        // Each batch's text declares @GlobalEventID once, and @DatabaseID is added once for all of
        // its rows.
        if (Row == 0)
        {
          CmdText.Clear();
          CmdText.Append("declare @GlobalEventID BigInt;\n");
          Cmd.Parameters.AddWithValue("@DatabaseID", StdDatabaseID);
        }
        var E = Events[i];
        var sIdx = Row.ToString();
        CmdText.Append("insert into Events(DatabaseID,EventID,EventTypeID,StartTime,TTLtime");
        if (E->PrehistoryTime != null)
          CmdText.Append(",PrehistTime");
        if (E->ForeignKey != null)
          CmdText.Append(",ForeignKey");
        // Parameter names end in the row number within the batch; for example, row 3 uses @EID3
        // and @TTL3.
        CmdText.Append(")values(@DatabaseID,@EID" + sIdx + ",@ETID" + sIdx + ",@StartT" + sIdx + ",@TTL" + sIdx);
        if (E->PrehistoryTime != null)
          CmdText.Append(",@PrehT" + sIdx);
        if (E->ForeignKey != null)
          CmdText.Append(",@FK" + sIdx);
        CmdText.Append(");\n");
        var StartTimeOffset = E->StartTime.AsDateTimeOffset();
        Cmd.Parameters.AddWithValue("@EID" + sIdx, E->EventID);
        Cmd.Parameters.AddWithValue("@ETID" + sIdx, E->EventTypeID);
        Cmd.Parameters.AddWithValue("@StartT" + sIdx, StartTimeOffset);
        Cmd.Parameters.AddWithValue("@TTL" + sIdx, MakeTTLtime(StartTimeOffset.UtcDateTime, E->TTLminutes));
        if (E->PrehistoryTime != null)
          Cmd.Parameters.AddWithValue("@PrehT" + sIdx, E->PrehistoryTime->AsDateTimeOffset());
        if (E->ForeignKey != null)
          Cmd.Parameters.AddWithValue("@FK" + sIdx, *E->ForeignKey);
        // Each event's channels go right after its insert, while scope_identity still refers to
        // that event.
        var ChannelCount = E->MediaChannelCount.ToUInt64();
        if ((E->MediaChannelList != null) && (ChannelCount > 0))
        {
          CmdText.Append("set @GlobalEventID=convert(bigint, scope_identity());insert into EventMediaChannels(GlobalEventID,ChannelID)values");
          for (ulong c = 0; c < ChannelCount; c++)
          {
            // Channel parameters carry the row and channel numbers; for example, row 3 channel 1
            // is @CH3_1.
            var sParam = "@CH" + sIdx + "_" + c.ToString();
            CmdText.Append((c == 0 ? "(" : ",(") + "@GlobalEventID," + sParam + ")");
            Cmd.Parameters.AddWithValue(sParam, E->MediaChannelList[c]);
          }
          CmdText.Append(";\n");
        }
      }, Cmd =>
      {
        Cmd.CommandText = CmdText.ToString();
        Cmd.ExecuteNonQuery();
      });
    }

    /// <summary>
    /// Sets stop time and stop hint of events, and the foreign key where it is assigned.
    /// </summary>
    public unsafe void UpdateEvent(uint UpdateCount, TUpdateEventInternal** UpdateEvents)
    {
      var CmdText = new StringBuilder(4096);
      ExecuteWrite(SQLDatabaseTarget.StandardDB, StdWriteQueuedCommandTimeout, UpdateCount, (Cmd, i, Row) =>
      {
        if (Row == 0)
        {
          CmdText.Clear();
          Cmd.Parameters.AddWithValue("@DatabaseID", StdDatabaseID);
        }
        var U = UpdateEvents[i];
        var sIdx = Row.ToString();
        CmdText.Append("update Events set StopHintID=@SHID" + sIdx + ",StopTime=@StopT" + sIdx);
        // The foreign key column is set only when assigned, so an unassigned key keeps its stored
        // value.
        if (U->ForeignKeyAssigned)
        {
          CmdText.Append(",ForeignKey=@FK" + sIdx);
          Cmd.Parameters.AddWithValue("@FK" + sIdx, U->ForeignKey);
        }
        // An event that is not found updates nothing and raises no error.
        CmdText.Append(" where DatabaseID=@DatabaseID and EventID=@EID" + sIdx + ";\n");
        Cmd.Parameters.AddWithValue("@SHID" + sIdx, U->StopHintID);
        Cmd.Parameters.AddWithValue("@StopT" + sIdx, U->StopTime.AsDateTimeOffset());
        Cmd.Parameters.AddWithValue("@EID" + sIdx, U->EventID);
      }, Cmd =>
      {
        Cmd.CommandText = CmdText.ToString();
        Cmd.ExecuteNonQuery();
      });
    }

    /// <summary>
    /// Inserts event data rows; each finds its event by the local EventID of this recorder.
    /// </summary>
    public unsafe void WriteEventData(uint EventDataCount, TEventDataInternal** EventData)
    {
      // Each batch declares one @GID variable per distinct local EventID, looked up from Events,
      // and prepends those declarations to a single multi-row insert. For example, rows for events
      // 10, 10 and 11 use @GID0, @GID0 and @GID1. An event not yet stored gives a NULL @GID, which
      // the not-NULL GlobalEventID column rejects.
      TEventIDMap IDMap = null;
      var RowsText = new StringBuilder(4096);
      ExecuteWrite(SQLDatabaseTarget.StandardDB, StdWriteQueuedCommandTimeout, EventDataCount, (Cmd, i, Row) =>
      {
        if (Row == 0)
        {
          // A fresh map per batch, so its indexes and declarations restart together with the
          // batch's text.
          IDMap = new TEventIDMap();
          RowsText.Clear();
        }
        else
          RowsText.Append(',');
        var ED = EventData[i];
        var UserID = ResolveUserID(Cmd.Connection, Cmd.Transaction, ref ED->Data);
        var GIdx = IDMap.RegisterAndDeclare(ED->Data.EventID, StdDatabaseID);
        RowsText.Append(EventDataInsertRow(Row, &ED->Data, "@GID" + GIdx.ToString(), ED->EventDataID, StdDatabaseID, Cmd.Parameters, UserID, MaxBlobSizeEventData));
      }, Cmd =>
      {
        Cmd.CommandText = IDMap.DeclareText.ToString() + sEventDataInsertRows + "values" + RowsText.ToString() + ";";
        Cmd.ExecuteNonQuery();
      });
    }

    /// <summary>
    /// Inserts analytics rows into the VCA database. The DataIDs they get are written to
    /// DataIDResult, as far as DataIDCount allows.
    /// </summary>
    public unsafe void StoreVCAData(uint VCADataCount, TVCADataInternal2** VCAData, bool ReplicationMode, uint DataIDCount, Int64* DataIDResult)
    {
      // Inserts one multi-row statement per batch and reads the DataIDs from its output clause. In
      // replication mode, the DataID and source database ID come from each row instead of from the
      // sequence and this recorder's ID.
      var RowsText = new StringBuilder(4096);
      uint Results = 0;
      ExecuteWrite(SQLDatabaseTarget.VcaDB, ReplicationMode ? ReplicationCommandTimeout : StdWriteQueuedCommandTimeout, VCADataCount, (Cmd, i, Row) =>
      {
        if (Row == 0)
        {
          RowsText.Clear();
          // Results restarts at the first row of an attempt, so a retried write fills DataIDResult
          // from index 0 again instead of appending.
          if (i == 0)
            Results = 0;
        }
        VCAInsertRow(RowsText, VCAData[i], Row, ReplicationMode, VcaDatabaseID, Cmd.Parameters, MaxBlobSizeVCAData);
      }, Cmd =>
      {
        // The column list must match VCAInsertRow, which emits the DataID and DatabaseID pair only
        // in replication mode.
        Cmd.CommandText = "insert into VCAData(" + (ReplicationMode ? "DataID,DatabaseID" : "DatabaseID") +
                          ",DataKind,TTL,StartTime,EndTime,ChannelID,XLeft,YTop,XRight,YBottom,Data,BinData)output inserted.DataID " +
                          RowsText.ToString() + ";";
        // Output rows are read as they come. IDs beyond DataIDCount are dropped, and so are all of
        // them when DataIDResult is null.
        using (var Reader = Cmd.ExecuteReader())
          while (Reader.Read())
            if ((DataIDResult != null) && (Results < DataIDCount))
              DataIDResult[Results++] = Reader.GetInt64(0);
      });
    }

    /// <summary>
    /// Inserts audit trail rows, each with its user and time to live.
    /// </summary>
    public unsafe void WriteActionData(uint ActionDataCount, TActionDataInternal** ActionData)
    {
      var RowsText = new StringBuilder(4096);
      ExecuteWrite(SQLDatabaseTarget.StandardDB, StdWriteQueuedCommandTimeout, ActionDataCount, (Cmd, i, Row) =>
      {
        if (Row == 0)
          RowsText.Clear();
        var AD = ActionData[i];
        var UserID = ResolveUserID(Cmd.Connection, Cmd.Transaction, ref AD->Data);
        // ActionDataInsertRow starts row 0 with "values(", so the insert text needs no keyword
        // here.
        RowsText.Append(ActionDataInsertRow(AD, Row, StdDatabaseID, Cmd.Parameters, UserID, MaxBlobSizeActionData));
      }, Cmd =>
      {
        Cmd.CommandText = sActionDataInsertRows + RowsText.ToString() + ";";
        Cmd.ExecuteNonQuery();
      });
    }

    /// <summary>
    /// Copies events and event data of other recorders. An event or event data row that is
    /// already there is left as it is, so a replay is harmless. An entry without its event refers
    /// to an event stored before.
    /// </summary>
    public unsafe void ReplicateEventAndEventData(uint EventAndEventDataCount, TReplicateEventAndEventData** EventAndEventData)
    {
      // A batch keeps one @GID per pair of EventID and source database ID. The first entry for
      // that pair either inserts its event when absent, through CheckInsertEventRow, or only
      // declares @GID from the stored event. The IDs written come from the source rows, not from
      // this recorder.
      var CmdText = new StringBuilder(4096);
      var GIDs = new Dictionary<TEventMapKey, int>();
      ExecuteWrite(SQLDatabaseTarget.StandardDB, ReplicationCommandTimeout, EventAndEventDataCount, (Cmd, i, Row) =>
      {
        if (Row == 0)
        {
          CmdText.Clear();
          GIDs.Clear();
        }
        var R = EventAndEventData[i];
        // Entries that carry neither part are skipped.
        if ((R->Event == null) && (R->EventData == null))
          return;
        // The key uses the event's ID when the entry has an event, and otherwise the event ID its
        // event data refers to.
        var Key = new TEventMapKey((R->Event != null) ? R->Event->EventID : R->EventData->Data.EventID, R->SqlDatabaseId);
        int GIdx;
        if (!GIDs.TryGetValue(Key, out GIdx))
        {
          GIdx = GIDs.Count;
          GIDs.Add(Key, GIdx);
          if (R->Event != null)
          {
            CheckInsertEventRow(CmdText, R->SqlDatabaseId, R->Event, GIdx, Cmd.Parameters);
            CmdText.Append("\n");
          }
          else
            CmdText.Append("declare @GID" + GIdx.ToString() + " bigint=(" + SelectGlobalEventID(Key.LocalEventID, Key.SqlDatabaseID) + ");\n");
        }
        if (R->EventData != null)
        {
          var sIdx = Row.ToString();
          var UserID = ResolveUserID(Cmd.Connection, Cmd.Transaction, ref R->EventData->Data);
          // The existence check turns a replayed row into a no-op. Event data parameters are named
          // by row number and event parameters by @GID index, with different prefixes, so they do
          // not clash.
          CmdText.Append("if not exists(select EventDataID from EventData where DatabaseID=@DBID" + sIdx + " and EventDataID=@EDID" + sIdx + ")\n" +
                         sEventDataInsertRows + "values" +
                         EventDataInsertRow(Row, &R->EventData->Data, "@GID" + GIdx.ToString(), R->EventData->EventDataID, R->SqlDatabaseId, Cmd.Parameters, UserID, MaxBlobSizeEventData) + ";\n");
          Cmd.Parameters.AddWithValue("@DBID" + sIdx, R->SqlDatabaseId);
          Cmd.Parameters.AddWithValue("@EDID" + sIdx, R->EventData->EventDataID);
        }
      }, Cmd =>
      {
        // A batch whose entries were all skipped has no text, and nothing is sent.
        if (CmdText.Length == 0)
          return;
        Cmd.CommandText = CmdText.ToString();
        Cmd.ExecuteNonQuery();
      });
    }

    /// <summary>
    /// Used inside "declare ... = (select ...)", which yields NULL when the event is not stored.
    /// </summary>
    private static string SelectGlobalEventID(long LocalEventID, int StdDatabaseID)
    { return "select GlobalEventID from Events where DatabaseID=" + StdDatabaseID.ToString() + " and EventID=" + LocalEventID.ToString(); }

    /// <summary>
    /// Stores a one-byte header before the data: 0 for raw bytes, 1 for Deflate. Data of 32 bytes
    /// or more is compressed and kept that way only when the result is shorter. For example, 1000
    /// bytes that compress to 300 are stored as 301 bytes starting with 1. A null pointer, or a
    /// size of 0 or less, stores NULL.
    /// </summary>
    private static unsafe void AssignBinaryParam(SqlParameter Param, Byte* EventData, IntPtr SizeEventData)
    {
      if (((IntPtr)EventData != IntPtr.Zero) && (SizeEventData.ToInt64() > 0))
      {
        // Copies at most 8 MiB into a buffer one byte longer, whose first byte holds the header.
        var Len = MinInteger(SizeEventData, BlobDataBufferSize);
        var Buffer = new byte[Len + 1];
        Buffer[0] = 0;  // Uncompressed
        Marshal.Copy((IntPtr)EventData, Buffer, 1, Len);
        // Below 32 bytes, the raw buffer is stored as it is.
        if (Len >= 32)
        {
          var Compressed = new MemoryStream(Len + 32);
          Compressed.WriteByte(1);
          // leaveOpen keeps the memory stream usable after the Deflate stream is disposed, which
          // writes out the last compressed block.
          using (var DeflateStream = new DeflateStream(Compressed, CompressionMode.Compress, true))
            DeflateStream.Write(Buffer, 1, Len);
          // Compares with Len + 1, the size of the raw buffer including its header.
          if (Compressed.Length < Len + 1)
          {
            Param.Value = Compressed.ToArray();
            return;
          }
          else
          {
            Param.Value = Buffer;
            return;
          }
        }
        else
          Param.Value = Buffer;
      }
      else
        Param.Value = DBNull.Value;
    }

    /// <summary>
    /// The VCA coordinates use this overload, with NaN as the null marker.
    /// </summary>
    private static void AssignNullableParam(SqlParameter Param, bool IsNull, double Val)
    {
      if (IsNull)
        Param.Value = DBNull.Value;
      else
        Param.Value = Val;
    }

    /// <summary>
    /// The pointer overloads store NULL for a null pointer and the pointed-to value otherwise.
    /// </summary>
    private static unsafe void AssignNullableParam(SqlParameter Param, Double* ValPtr)
    {
      if ((IntPtr)ValPtr == IntPtr.Zero)
        Param.Value = DBNull.Value;
      else
        Param.Value = *ValPtr;
    }

    private static unsafe void AssignNullableParam(SqlParameter Param, Int64* ValPtr)
    {
      if ((IntPtr)ValPtr == IntPtr.Zero)
        Param.Value = DBNull.Value;
      else
        Param.Value = *ValPtr;
    }

    private static unsafe void AssignNullableParam(SqlParameter Param, TGLibDateTime* ValPtr)
    {
      if ((IntPtr)ValPtr == IntPtr.Zero)
        Param.Value = DBNull.Value;
      else
        Param.Value = (*ValPtr).AsDateTimeOffset();
    }

    /// <summary>
    /// Returns one "(...)" row for the insert in sEventDataInsertRows, without the "values"
    /// keyword. Integer fields are written as literals or null; times, doubles, strings and the
    /// blob go into parameters suffixed with nIdx, 10 per row.
    /// </summary>
    private static unsafe string EventDataInsertRow(uint nIdx, TElleviaEventDataValues* EventData, string sGlobalEventID, long EventDataID, int StdDatabaseID, SqlParameterCollection Parameters, int? UserID, int MaxBlobDataSize)
    {
      var sIdx = nIdx.ToString();
      var Result = "(" + sGlobalEventID + "," +
             StdDatabaseID.ToString() + "," +
             ((UserID != null) ? UserID.Value.ToString() : "null") + "," +
             EventDataID.ToString() + "," +
             (*EventData).EventID.ToString() + "," +
             (*EventData).EventTypeID.ToString() + "," +
             (*EventData).EventDataKind.ToString() + "," +
             "@EDT" + sIdx + "," +
             (((*EventData).EventInt32_A == null) ? "null" : (*((*EventData).EventInt32_A)).ToString()) + "," + 
             (((*EventData).EventInt32_B == null) ? "null" : (*((*EventData).EventInt32_B)).ToString()) + "," + 
             (((*EventData).EventInt32_C == null) ? "null" : (*((*EventData).EventInt32_C)).ToString()) + "," + 
             (((*EventData).EventInt32_D == null) ? "null" : (*((*EventData).EventInt32_D)).ToString()) + "," +
             (((*EventData).EventInt64_A == null) ? "null" : (*((*EventData).EventInt64_A)).ToString()) + "," + 
             (((*EventData).EventInt64_B == null) ? "null" : (*((*EventData).EventInt64_B)).ToString()) + "," + 
             (((*EventData).EventInt64_C == null) ? "null" : (*((*EventData).EventInt64_C)).ToString()) + "," + 
             (((*EventData).EventInt64_D == null) ? "null" : (*((*EventData).EventInt64_D)).ToString()) + "," +
             "@EDA" + sIdx + ",@EDB" + sIdx + "," +
             "@ETA" + sIdx + ",@ETB" + sIdx + "," +
             "@ESA" + sIdx + ",@ESB" + sIdx + ",@ESC" + sIdx + ",@ESD" + sIdx + "," +
             "@ED" + sIdx + ")";

      Parameters.AddWithValue("@EDT" + sIdx, (*EventData).EventDataTime.AsDateTimeOffset());
      AssignNullableParam(Parameters.Add("@EDA" + sIdx, SqlDbType.Float), (*EventData).EventDouble_A);
      AssignNullableParam(Parameters.Add("@EDB" + sIdx, SqlDbType.Float), (*EventData).EventDouble_B);
      AssignNullableParam(Parameters.Add("@ETA" + sIdx, SqlDbType.DateTimeOffset, TSqlDBBase.DateTimeParamSize), (*EventData).EventTime_A);
      AssignNullableParam(Parameters.Add("@ETB" + sIdx, SqlDbType.DateTimeOffset, TSqlDBBase.DateTimeParamSize), (*EventData).EventTime_B);
      AssignStringParam(Parameters.Add("@ESA" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*EventData).EventString_A, (*EventData).LenEventString_A);
      AssignStringParam(Parameters.Add("@ESB" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*EventData).EventString_B, (*EventData).LenEventString_B);
      AssignStringParam(Parameters.Add("@ESC" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*EventData).EventString_C, (*EventData).LenEventString_C);
      AssignStringParam(Parameters.Add("@ESD" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*EventData).EventString_D, (*EventData).LenEventString_D);
      AssignBinaryParam(Parameters.Add("@ED" + sIdx, SqlDbType.VarBinary, MaxBlobDataSize), (*EventData).EventData, (*EventData).SizeEventData);

      return Result;
    }

    /// <summary>
    /// Row 0 opens with "values(" and later rows with ",(". The TTL counts from the action time in
    /// UTC, and DisplayText is a NUL-terminated string capped at 2048 characters.
    /// </summary>
    private static unsafe string ActionDataInsertRow(TActionDataInternal* ActionData, uint nIdx, int StdDatabaseID, SqlParameterCollection Parameters, int? UserID, int MaxBlobDataSize)
    {
      var sIdx = nIdx.ToString();
      var Result = (nIdx == 0 ? "values(" : ",(") + 
             StdDatabaseID.ToString() + "," +
             ((UserID != null) ? UserID.Value.ToString() : "null") + "," +
             (*ActionData).Data.EventDataKind.ToString() + "," +
             "@TTL" + sIdx + "," +
             "@ATM" + sIdx + "," +
             (((*ActionData).Data.EventInt32_A == null) ? "null" : (*((*ActionData).Data.EventInt32_A)).ToString()) + "," + 
             (((*ActionData).Data.EventInt32_B == null) ? "null" : (*((*ActionData).Data.EventInt32_B)).ToString()) + "," + 
             (((*ActionData).Data.EventInt32_C == null) ? "null" : (*((*ActionData).Data.EventInt32_C)).ToString()) + "," + 
             (((*ActionData).Data.EventInt32_D == null) ? "null" : (*((*ActionData).Data.EventInt32_D)).ToString()) + "," +
             (((*ActionData).Data.EventInt64_A == null) ? "null" : (*((*ActionData).Data.EventInt64_A)).ToString()) + "," + 
             (((*ActionData).Data.EventInt64_B == null) ? "null" : (*((*ActionData).Data.EventInt64_B)).ToString()) + "," + 
             (((*ActionData).Data.EventInt64_C == null) ? "null" : (*((*ActionData).Data.EventInt64_C)).ToString()) + "," + 
             (((*ActionData).Data.EventInt64_D == null) ? "null" : (*((*ActionData).Data.EventInt64_D)).ToString()) + "," +
             "@ADA" + sIdx + ",@ADB" + sIdx + "," +
             "@ATA" + sIdx + ",@ATB" + sIdx + "," +
             "@ASA" + sIdx + ",@ASB" + sIdx + ",@ASC" + sIdx + ",@ASD" + sIdx + "," +
             "@ADT" + sIdx + "," +
             "@ATX" + sIdx + ")";

      var ActionTimeOffset = (*ActionData).Data.EventDataTime.AsDateTimeOffset();
      var TTLtimeUTC = MakeTTLtime(ActionTimeOffset.UtcDateTime, (*ActionData).TTLMinutes);
      Parameters.AddWithValue("@TTL" + sIdx, TTLtimeUTC);
      Parameters.AddWithValue("@ATM" + sIdx, ActionTimeOffset);
      AssignNullableParam(Parameters.Add("@ADA" + sIdx, SqlDbType.Float), (*ActionData).Data.EventDouble_A);
      AssignNullableParam(Parameters.Add("@ADB" + sIdx, SqlDbType.Float), (*ActionData).Data.EventDouble_B);
      AssignNullableParam(Parameters.Add("@ATA" + sIdx, SqlDbType.DateTimeOffset, TSqlDBBase.DateTimeParamSize), (*ActionData).Data.EventTime_A);
      AssignNullableParam(Parameters.Add("@ATB" + sIdx, SqlDbType.DateTimeOffset, TSqlDBBase.DateTimeParamSize), (*ActionData).Data.EventTime_B);
      AssignStringParam(Parameters.Add("@ASA" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*ActionData).Data.EventString_A, (*ActionData).Data.LenEventString_A);
      AssignStringParam(Parameters.Add("@ASB" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*ActionData).Data.EventString_B, (*ActionData).Data.LenEventString_B);
      AssignStringParam(Parameters.Add("@ASC" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*ActionData).Data.EventString_C, (*ActionData).Data.LenEventString_C);
      AssignStringParam(Parameters.Add("@ASD" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenEventDataStr * 2), (*ActionData).Data.EventString_D, (*ActionData).Data.LenEventString_D);
      AssignBinaryParam(Parameters.Add("@ADT" + sIdx, SqlDbType.VarBinary, MaxBlobDataSize), (*ActionData).Data.EventData, (*ActionData).Data.SizeEventData);
      AssignStringParam(Parameters.Add("@ATX" + sIdx, SqlDbType.NVarChar, TSqlDBBase.MaxLenDisplayText * 2), (*ActionData).DisplayText);

      return Result;
    }

    /// <summary>
    /// Appends one row directly to the builder, with row 0 opening "values(". NaN coordinates
    /// become NULL, and XMLData is read as a NUL-terminated string.
    /// </summary>
    private static unsafe void VCAInsertRow(StringBuilder CmdText, TVCADataInternal2* VCAData, uint nIdx, bool ReplicationMode, int VcaDatabaseID, SqlParameterCollection Parameters, int MaxBlobDataSize)
    {
      var sIdx = nIdx.ToString();
      CmdText.Append(nIdx == 0 ? "values(" : ",(");
      // In replication mode, the row keeps its source DataID and database ID, which matches the
      // longer column list StoreVCAData uses in that mode.
      if (ReplicationMode)
      {
        CmdText.Append((*VCAData).DataID);
        CmdText.Append(',');
        CmdText.Append((*VCAData).SqlDatabaseID);
      }
      else
        CmdText.Append(VcaDatabaseID);
      CmdText.Append(',');
      CmdText.Append((*VCAData).DataKind);
      CmdText.Append(",@TTL" + sIdx + ",@ST" + sIdx + ",@ET" + sIdx + ",");
      CmdText.Append((*VCAData).ChannelID);
      CmdText.Append(",@XL" + sIdx + ",@YT" + sIdx + ",@XR" + sIdx + ",@YB" + sIdx + ",@XD" + sIdx + ",@BD" + sIdx + ")");
      var StartTimeOffset = (*VCAData).StartTime.AsDateTimeOffset();
      var EndTimeOffset = (*VCAData).EndTime.AsDateTimeOffset();
      var TTLtimeUTC = MakeTTLtime(StartTimeOffset.UtcDateTime, (*VCAData).TTLMinutes);
      Parameters.AddWithValue("@TTL" + sIdx, TTLtimeUTC);
      Parameters.AddWithValue("@ST" + sIdx, StartTimeOffset);
      Parameters.AddWithValue("@ET" + sIdx, EndTimeOffset);
      AssignNullableParam(Parameters.Add("@XL" + sIdx, SqlDbType.Float), Double.IsNaN((*VCAData).Left), (*VCAData).Left);
      AssignNullableParam(Parameters.Add("@YT" + sIdx, SqlDbType.Float), Double.IsNaN((*VCAData).Top), (*VCAData).Top);
      AssignNullableParam(Parameters.Add("@XR" + sIdx, SqlDbType.Float), Double.IsNaN((*VCAData).Right), (*VCAData).Right);
      AssignNullableParam(Parameters.Add("@YB" + sIdx, SqlDbType.Float), Double.IsNaN((*VCAData).Bottom), (*VCAData).Bottom);
      if ((IntPtr)(*VCAData).XMLData == IntPtr.Zero)
        Parameters.AddWithValue("@XD" + sIdx, DBNull.Value);
      else
        Parameters.AddWithValue("@XD" + sIdx, new string((*VCAData).XMLData));
      AssignBinaryParam(Parameters.Add("@BD" + sIdx, SqlDbType.VarBinary, MaxBlobDataSize), (*VCAData).BinData, (*VCAData).BinDataSize);
    }

    private static unsafe void CheckInsertEventRow(StringBuilder CmdText, int SqlDatabaseId, TReplicateEvent* P, int EIdx, SqlParameterCollection Parameters)
    {
      var sIdx = EIdx.ToString();
      var GIDName = "@GID" + sIdx;
      // The declared variable receives the stored GlobalEventID, or NULL; only NULL leads to the
      // insert.
      CmdText.Append("declare " + GIDName + " bigint=(" + TSqlDBBase.SelectGlobalEventID((*P).EventID, SqlDatabaseId) + ");" + "\n");
      CmdText.Append("if " + GIDName + " is NULL begin" + "\n");
      CmdText.Append("insert into Events(DatabaseID,EventID,EventTypeID");
      if ((*P).StopHintID != null)
        CmdText.Append(",StopHintID");
      if ((*P).ForeignKey != null)
        CmdText.Append(",ForeignKey");
      CmdText.Append(",StartTime");
      if ((*P).PrehistTime != null)
        CmdText.Append(",PrehistTime");
      if ((*P).StopTime != null)
        CmdText.Append(",StopTime");
      CmdText.Append(",TTLtime)values(");
      CmdText.Append(SqlDatabaseId);
      CmdText.Append(',');
      CmdText.Append((*P).EventID);
      CmdText.Append(',');
      CmdText.Append((*P).EventTypeID);
      if ((*P).StopHintID != null)
      {
        CmdText.Append(',');
        CmdText.Append(*(*P).StopHintID);
      }
      if ((*P).ForeignKey != null)
      {
        CmdText.Append(',');
        CmdText.Append(*(*P).ForeignKey);
      }
      CmdText.Append(",@StartT" + sIdx);
      if ((*P).PrehistTime != null)
        CmdText.Append(",@PrehT" + sIdx);
      if ((*P).StopTime != null)
        CmdText.Append(",@StopT" + sIdx);
      CmdText.Append(",@TTL" + sIdx + ");" + "\n");
      CmdText.Append("set " + GIDName + "=convert(bigint, scope_identity());\n");
      var MediaChannelList = (*P).MediaChannelList;
      var MediaChannelCount = ((IntPtr)(*P).MediaChannelCount).ToInt64();
      if ((MediaChannelList != null) && (MediaChannelCount > 0))
      {
        CmdText.Append("insert into EventMediaChannels(GlobalEventID,ChannelID)values(");
        do
        {
          CmdText.Append(GIDName);
          CmdText.Append(',');
          CmdText.Append(*MediaChannelList++);
          CmdText.Append((--MediaChannelCount > 0) ? "),(" : ");");
        } while (MediaChannelCount > 0);
      }
      CmdText.Append("\n" + "end");
      var StartTimeOffset = (*P).StartTime.AsDateTimeOffset();
      var TTLtimeUTC = MakeTTLtime(StartTimeOffset.UtcDateTime, (*P).TTLminutes);
      Parameters.AddWithValue("@StartT" + sIdx, StartTimeOffset);
      Parameters.AddWithValue("@TTL" + sIdx, TTLtimeUTC);
      if ((*P).PrehistTime != null)
        Parameters.AddWithValue("@PrehT" + sIdx, (*(*P).PrehistTime).AsDateTimeOffset());
      if ((*P).StopTime != null)
        Parameters.AddWithValue("@StopT" + sIdx, (*(*P).StopTime).AsDateTimeOffset());
    }

    /// <summary>
    /// As a struct, its default equality compares both fields, which the Dictionary in
    /// ReplicateEventAndEventData relies on.
    /// </summary>
    internal struct TEventMapKey
    {
      public long LocalEventID;
      public int SqlDatabaseID;
      public TEventMapKey(long ALocalEventID, int ASqlDatabaseID)
      { LocalEventID = ALocalEventID; SqlDatabaseID = ASqlDatabaseID; }
    }

    private class TEventIDMap: List<long>
    {
      public StringBuilder DeclareText = new StringBuilder(1024);
      /// <summary>
      /// Returns the existing index, or appends the ID and its declaration and returns the new
      /// index.
      /// </summary>
      public int RegisterAndDeclare(long LocalEventID, int SqlDatabaseID)
      {
        var Idx = FindIndex(I => I == LocalEventID);
        if (Idx < 0)
        {
          Idx = Count;
          Add(LocalEventID);
          DeclareText.Append("declare @GID" + Idx.ToString() + " bigint=(" + TSqlDBBase.SelectGlobalEventID(LocalEventID, SqlDatabaseID) + ");" + "\n");
        }
        return Idx;
      }
    }

    /// <summary>
    /// Erases the expired rows, or all rows, of this recorder or of every recorder, in the
    /// standard database and in a separate VCA database.
    /// </summary>
    private void DatabaseDelete(bool JustOutOfTTLRecords, bool LimitToCurrentDatabase)
    {
      // Erase modes ignore free space, so NormalFreeSpaceSizeKiB plays no part here. Without a
      // separate database, the standard pass also deletes VCAData; with one, the second pass
      // handles it. LimitToCurrentDatabase restricts both passes to this recorder's IDs.
      var Mode = JustOutOfTTLRecords ? TDeleteMode.FullErase_TTL : TDeleteMode.FullErase_All;
      using (var StdDB = this.CreateConnection(SQLDatabaseTarget.StandardDB))
        InternalPerformDelete(StdDB, Mode, NormalFreeSpaceSizeKiB, LimitToCurrentDatabase ? StdDatabaseID : (int?)null, true, !HasSeparateVcaDB, true);
      // The VCA database holds no events or action data, so only VCAData is deleted there.
      if (HasSeparateVcaDB)
        using (var VcaDB = this.CreateConnection(SQLDatabaseTarget.VcaDB))
          InternalPerformDelete(VcaDB, Mode, NormalFreeSpaceSizeKiB, LimitToCurrentDatabase ? VcaDatabaseID : (int?)null, false, true, false);
    }
  }
}
