namespace RalvaFen
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A query session from ISqlDB.CreateSession: it names the tables and fields a data set may use
  /// and opens data sets over them.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISqlDBSession
  {
    void GetTableID([MarshalAs(UnmanagedType.LPWStr), In] string TableName, out Int32 TableID);

    void GetFieldID(Int32 TableID, [MarshalAs(UnmanagedType.LPWStr), In] string FieldName, out Int32 FieldID, out TSQLDataType DataType);

    /// <summary>
    /// Field values arrive at IFetchCallback with the index they have in SelectFields. An empty
    /// SourceDatabaseGUID selects the recorder given to OpenForWrite.
    /// </summary>
    void CreateDataSet(out ISqlDBDataSet DataSet,
        Int32 SelectFieldCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] Int32[] SelectFields,
        Int32 TablePartCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3), In] TFromPartDesc[] TablePart,
        [MarshalAs(UnmanagedType.LPWStr), In] string WherePart,
        Int32 OrderFieldCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6), In] Int32[] OrderFields,
        TDataSetOptions DataSetOptions, Guid SourceDatabaseGUID);
  }
}
