/*
 * Describes the tables and fields a host may query and opens data sets over them. The constructor
 * registers four tables and their fields in a fixed order. Each field gets an ID built from its
 * table ID and a running count. GetTableID and GetFieldID look names up in these maps without
 * regard to case. CreateDataSet hands the session itself, the database and the two structure flags
 * to each new TSqlDBDataSet. The internal helpers give qualified field names, the EventID join
 * test, the time-to-live rule and database IDs.
 */
namespace RalvaFen
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// The tables and fields that data sets can query, as the schema creates them. A field ID holds
  /// its table ID in the high 16 bits. Events.MediaChannels is not a column: its values come from
  /// EventMediaChannels. The user names of EventData come from KnownUser through EventData.UserID.
  /// </summary>
  internal sealed class TSqlDBSession : ISqlDBSession
  {
    /// <summary>
    /// Used by HideOutOfTTLRecords and GetDatabaseIDs, and handed to each data set that
    /// CreateDataSet opens.
    /// </summary>
    private readonly TSqlDB SqlDB;
    private readonly bool NoTimeDepthLimitsAllowed;
    /// <summary>
    /// Both structure flags are passed on to each data set that CreateDataSet opens.
    /// </summary>
    private readonly bool VCATableHasOldStructure;
    private readonly bool AuditTrailHasOldStructure;

    /// <summary>
    /// Fixed table IDs 1 to 4. Each becomes the high half of its fields' IDs, which is why
    /// GetFieldID can recover a field's table with FieldID &gt;&gt; 16.
    /// </summary>
    internal readonly int Events_TableID = 1;
    internal readonly int EventData_TableID = 2;
    internal readonly int AuditTrail_TableID = 3;
    internal readonly int VCAData_TableID = 4;

    /// <summary>
    /// Sorted by table ID, so GetTableID can turn the position of a matching name back into its
    /// key.
    /// </summary>
    internal readonly SortedList<int, string> TableMap = new SortedList<int, string>();
    internal readonly Dictionary<int, TInternalFieldDesc> FieldMap = new Dictionary<int, TInternalFieldDesc>();
    /// <summary>
    /// IDs of the four user-name string fields of EventData. AuditTrail's fields with the same
    /// names are not in this set.
    /// </summary>
    internal readonly HashSet<int> KnownUserFields = new HashSet<int>();

    /// <summary>
    /// Recorded as the constructor registers these fields. IsStandardEventDataJoin compares the two
    /// EventID entries.
    /// </summary>
    internal readonly int Events_MediaChannels_FieldID;
    internal readonly int AuditTrail_DataID_FieldID;
    internal readonly int VCAData_DataID_FieldID;
    private readonly int Events_EventID_FieldID;
    private readonly int EventData_EventID_FieldID;

    internal TSqlDBSession(TSqlDB ASqlDB, bool ANoTimeDepthLimitsAllowed, bool AVCATableHasOldStructure, bool AAuditTrailHasOldStructure)
    {
      SqlDB = ASqlDB;
      NoTimeDepthLimitsAllowed = ANoTimeDepthLimitsAllowed;
      VCATableHasOldStructure = AVCATableHasOldStructure;
      AuditTrailHasOldStructure = AAuditTrailHasOldStructure;

      // Each TableMap.Add must come before that table's fields, because AddField reads the table
      // name from TableMap and throws KeyNotFoundException without it. The order of the calls also
      // fixes every field ID.
      TableMap.Add(Events_TableID, "Events");
      AddFields(Events_TableID, TSQLDataType.dt_Int64, "GlobalEventID");
      Events_EventID_FieldID = AddField(Events_TableID, "EventID", TSQLDataType.dt_Int64);
      AddFields(Events_TableID, TSQLDataType.dt_Int32, "DatabaseID");
      AddFields(Events_TableID, TSQLDataType.dt_Int64, "EventTypeID", "StopHintID", "ForeignKey");
      AddFields(Events_TableID, TSQLDataType.dt_DateTime, "StartTime", "PrehistTime", "StopTime");
      Events_MediaChannels_FieldID = AddField(Events_TableID, "MediaChannels", TSQLDataType.dt_Int64Vector);

      TableMap.Add(EventData_TableID, "EventData");
      AddFields(EventData_TableID, TSQLDataType.dt_Int64, "GlobalEventDataID", "GlobalEventID", "EventDataID");
      EventData_EventID_FieldID = AddField(EventData_TableID, "EventID", TSQLDataType.dt_Int64);
      AddFields(EventData_TableID, TSQLDataType.dt_Int32, "DatabaseID", "UserID", "EventDataKind");
      AddFields(EventData_TableID, TSQLDataType.dt_Int64, "EventTypeID");
      AddFields(EventData_TableID, TSQLDataType.dt_DateTime, "EventDataTime", "EventTime_A", "EventTime_B");
      AddFields(EventData_TableID, TSQLDataType.dt_Int32, "EventInt32_A", "EventInt32_B", "EventInt32_C", "EventInt32_D");
      AddFields(EventData_TableID, TSQLDataType.dt_Int64, "EventInt64_A", "EventInt64_B", "EventInt64_C", "EventInt64_D");
      AddFields(EventData_TableID, TSQLDataType.dt_Double, "EventDouble_A", "EventDouble_B");
      AddFields(EventData_TableID, TSQLDataType.dt_String, "EventString_A", "EventString_B", "EventString_C", "EventString_D");
      AddFields(EventData_TableID, TSQLDataType.dt_Blob, "EventData");
      foreach (var UserField in new[] { "FirstUser", "SecondUser", "WindowsHost", "WindowsUser" })
        KnownUserFields.Add(AddField(EventData_TableID, UserField, TSQLDataType.dt_String));

      TableMap.Add(AuditTrail_TableID, "AuditTrail");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_Int64, "GlobalDataID");
      AuditTrail_DataID_FieldID = AddField(AuditTrail_TableID, "DataID", TSQLDataType.dt_Int64);
      AddFields(AuditTrail_TableID, TSQLDataType.dt_Int32, "DatabaseID", "UserID", "ActionKind");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_DateTime, "ActionTime", "ActionTime_A", "ActionTime_B");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_Int32, "ActionInt32_A", "ActionInt32_B", "ActionInt32_C", "ActionInt32_D");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_Int64, "ActionInt64_A", "ActionInt64_B", "ActionInt64_C", "ActionInt64_D");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_Double, "ActionDouble_A", "ActionDouble_B");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_String, "ActionString_A", "ActionString_B", "ActionString_C", "ActionString_D", "DisplayText");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_Blob, "ActionData");
      AddFields(AuditTrail_TableID, TSQLDataType.dt_String, "FirstUser", "SecondUser", "WindowsHost", "WindowsUser");

      TableMap.Add(VCAData_TableID, "VCAData");
      AddFields(VCAData_TableID, TSQLDataType.dt_Int64, "GlobalDataID");
      VCAData_DataID_FieldID = AddField(VCAData_TableID, "DataID", TSQLDataType.dt_Int64);
      AddFields(VCAData_TableID, TSQLDataType.dt_Int32, "DatabaseID", "DataKind");
      AddFields(VCAData_TableID, TSQLDataType.dt_DateTime, "StartTime", "EndTime");
      AddFields(VCAData_TableID, TSQLDataType.dt_Int64, "ChannelID");
      AddFields(VCAData_TableID, TSQLDataType.dt_Double, "XLeft", "YTop", "XRight", "YBottom");
      AddFields(VCAData_TableID, TSQLDataType.dt_String, "Data");
      AddFields(VCAData_TableID, TSQLDataType.dt_Blob, "BinData");
    }

    private int AddField(int TableID, string FieldName, TSQLDataType DataType)
    {
      // The low half counts all fields registered so far across every table, not per table.
      // GlobalEventID gets (1 << 16) | 1 = 65537, and EventData's first field, after Events' ten,
      // gets (2 << 16) | 11 = 131083. The running count keeps IDs unique, so FieldMap.Add never
      // meets a duplicate key.
      var FieldID = (TableID << 16) | (FieldMap.Count + 1);
      FieldMap.Add(FieldID, new TInternalFieldDesc(FieldID, TableMap[TableID], FieldName, DataType));
      return FieldID;
    }

    private void AddFields(int TableID, TSQLDataType DataType, params string[] FieldNames)
    {
      foreach (var FieldName in FieldNames)
        AddField(TableID, FieldName, DataType);
    }

    /// <summary>
    /// "Table.Field", or the field under another table name (the KnownUser join).
    /// </summary>
    internal string FullFieldName(int FieldID, string TableName = null)
    {
      // An ID not registered here makes the dictionary indexer throw KeyNotFoundException.
      var Desc = FieldMap[FieldID];
      return (TableName ?? Desc.TableName) + "." + Desc.FieldName;
    }

    /// <summary>
    /// Events and EventData joined on their local EventID: that ID repeats across recorders, so
    /// the join is made on GlobalEventID instead.
    /// </summary>
    internal bool IsStandardEventDataJoin(int LeftFieldID, int RightFieldID)
    {
      // Checked in both orders, so the test holds whichever side of the join names Events.
      return ((LeftFieldID == Events_EventID_FieldID) && (RightFieldID == EventData_EventID_FieldID)) ||
             ((LeftFieldID == EventData_EventID_FieldID) && (RightFieldID == Events_EventID_FieldID));
    }

    /// <summary>
    /// Expired rows are hidden when the database is set so, unless the data set asks for no time
    /// depth limits and this session allows that.
    /// </summary>
    internal bool HideOutOfTTLRecords(TDataSetOptions DataSetOptions)
    {
      // Both conditions are needed: a session created without the permission ignores
      // dsoNoTimeDepthLimits.
      if (NoTimeDepthLimitsAllowed && ((DataSetOptions & TDataSetOptions.dsoNoTimeDepthLimits) != 0))
        return false;
      // Otherwise the database's own setting decides.
      return SqlDB.GetHideOutOfTTLRecords();
    }

    internal void GetDatabaseIDs(Guid DatabaseGUID, out int? StdDatabaseID, out int? VcaDatabaseID)
    {
      SqlDB.GetDatabaseIDs(DatabaseGUID, out StdDatabaseID, out VcaDatabaseID);
    }

    public void GetTableID(string TableName, out int TableID)
    {
      // FirstOrDefault yields null when no name matches, and IndexOfValue(null) then gives -1
      // because the map holds no null names. A match gives its position in the sorted list, which
      // Keys maps back to the table ID.
      var Index = TableMap.IndexOfValue(TableMap.Values.FirstOrDefault(N => String.Equals(N, TableName, StringComparison.OrdinalIgnoreCase)));
      if (Index < 0)
        throw new ArgumentException("Unknown table: " + TableName);
      TableID = TableMap.Keys[Index];
    }

    public void GetFieldID(int TableID, string FieldName, out int FieldID, out TSQLDataType DataType)
    {
      // The table test keeps same-named fields apart, since DatabaseID exists in all four tables
      // and EventID in two. An unknown table ID finds no field and throws just as an unknown name
      // does.
      var Desc = FieldMap.Values.FirstOrDefault(D => ((D.FieldID >> 16) == TableID) && String.Equals(D.FieldName, FieldName, StringComparison.OrdinalIgnoreCase));
      if (Desc == null)
        throw new ArgumentException("Unknown field: " + FieldName);
      FieldID = Desc.FieldID;
      DataType = Desc.DataType;
    }

    public void CreateDataSet(out ISqlDBDataSet DataSet, int SelectFieldCount, int[] SelectFields, int TablePartCount, TFromPartDesc[] TablePart, string WherePart, int OrderFieldCount, int[] OrderFields, TDataSetOptions DataSetOptions, Guid SourceDatabaseGUID)
    {
      // The counts are not passed, because the arrays already arrive sized by them through the
      // interface's marshalling. The session hands itself over, giving the data set these maps and
      // helpers.
      DataSet = new TSqlDBDataSet(this, SqlDB, SelectFields, TablePart, WherePart, OrderFields, DataSetOptions, VCATableHasOldStructure, AuditTrailHasOldStructure, SourceDatabaseGUID);
    }
  }
}
