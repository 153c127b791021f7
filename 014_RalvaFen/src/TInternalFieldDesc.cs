namespace RalvaFen
{
  /// <summary>
  /// One field a data set can select: its ID (table ID in the high 16 bits), where it stands and
  /// how its value is handed to IFetchCallback.
  /// </summary>
  internal sealed class TInternalFieldDesc
  {
    internal readonly int FieldID;
    internal readonly string TableName;
    internal readonly string FieldName;
    internal readonly TSQLDataType DataType;

    internal TInternalFieldDesc(int AFieldID, string ATableName, string AFieldName, TSQLDataType ADataType)
    {
      FieldID = AFieldID;
      TableName = ATableName;
      FieldName = AFieldName;
      DataType = ADataType;
    }
  }
}
