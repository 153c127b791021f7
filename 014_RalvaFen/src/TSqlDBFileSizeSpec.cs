namespace RalvaFen
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Sizes, in MB, of the data and log file of one database; used when the database is created
  /// and when its log is shrunk back. A zero value stands for the default.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 8)]
  public struct TSqlDBFileSizeSpec
  {
    public UInt32 DbFileSizeInitMB;
    public UInt32 DbFileSizeMaxMB;
    public UInt32 DbFileGrowthMB;
    public UInt32 LogFileSizeInitMB;
    public UInt32 LogFileSizeMaxMB;
    public UInt32 LogFileGrowthMB;

    /// <summary>
    /// Takes the sizes the init parameters give for the standard or the VCA database.
    /// </summary>
    internal TSqlDBFileSizeSpec([In] ref TSqlDBInitParams InitParams, SQLDatabaseTarget DBTarget)
    {
      this = (DBTarget == SQLDatabaseTarget.VcaDB) ? InitParams.VcaDbFileSizes : InitParams.StdDbFileSizes;
    }

    private static UInt32 Default(UInt32 Value, UInt32 DefaultValue)
    { return Value == 0 ? DefaultValue : Value; }

    /// <summary>
    /// The maximum data file size defaults to the 10 GiB that the Express edition allows.
    /// </summary>
    internal void ResolveDefaultValues()
    {
      DbFileSizeInitMB = Default(DbFileSizeInitMB, 100);
      DbFileSizeMaxMB = Default(DbFileSizeMaxMB, 10240);
      DbFileGrowthMB = Default(DbFileGrowthMB, 100);
      LogFileSizeInitMB = Default(LogFileSizeInitMB, 50);
      LogFileSizeMaxMB = Default(LogFileSizeMaxMB, 2048);
      LogFileGrowthMB = Default(LogFileGrowthMB, 50);
    }
  }
}
