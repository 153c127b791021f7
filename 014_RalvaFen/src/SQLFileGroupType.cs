namespace RalvaFen
{
  /// <summary>
  /// The values of sys.database_files.type.
  /// </summary>
  internal enum SQLFileGroupType
  {
    Data = 0,
    Log = 1,
  }
}
