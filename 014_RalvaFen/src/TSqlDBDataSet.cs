/*
 * Turns a list of field IDs, table and join descriptors and a where clause into a fixed SQL
 * select, then serves paged reads of it. Fetch, LocateBookmark and LocateWhere each build a
 * top(n+1) query through CreateSQL. The query carries a per-table DatabaseID and optional TTL
 * filter and is ordered by table primary keys. It runs under a lock on this object's own
 * connection and command, and WriteRows passes the rows to an IFetchCallback. The primary key of
 * every used table is also selected so each row can be reported as a set of TSqlTablePos
 * bookmarks. Events.MediaChannels is selected as a NULL placeholder and filled by a second query
 * on EventMediaChannels once the main reader is closed. NewPos reports end of data in the read
 * direction or 0 when more rows follow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using GLibNET;
using GLibNET.Utils;


namespace RalvaFen
{
	internal sealed class TSqlDBDataSet : ISqlDBDataSet
	{
		/// <summary>
		/// Returns the reader column of the table's primary key. Any table other than the four
		/// known ones gives -1, which makes the GetInt64 call in WriteRows throw.
		/// </summary>
		int GetPrimaryKeyFieldIndexForTable(int TableID)
			{
			if(TableID == Session.Events_TableID)
				return Select_Events_PrimaryKey_FieldIndex;
			if(TableID == Session.EventData_TableID)
				return Select_EventData_PrimaryKey_FieldIndex;
			if(TableID == Session.AuditTrail_TableID)
				return Select_AuditTrail_PrimaryKey_FieldIndex;
			if(TableID == Session.VCAData_TableID)
				return Select_VCAData_PrimaryKey_FieldIndex;
			return -1;
			}

		/// <summary>
		/// Chooses the typed getter from the column's actual CLR type and widens to long. A tinyint
		/// column reports Byte and is read with GetByte; decimal or any other type throws.
		/// </summary>
		private static long ReadIntegerField(SqlDataReader Reader, int FieldIndex)
			{
			System.TypeCode typecode = System.Type.GetTypeCode(Reader.GetFieldType(FieldIndex));
			switch(typecode)
				{
				case System.TypeCode.Byte:
					return Reader.GetByte(FieldIndex);
				case System.TypeCode.Int16:
					return Reader.GetInt16(FieldIndex);
				case System.TypeCode.Int32:
					return Reader.GetInt32(FieldIndex);
				case System.TypeCode.Int64:
					return Reader.GetInt64(FieldIndex);
				default:
					throw new Exception("ReadIntegerField: Invalid sql field type.");
				}
			}

		/// <summary>
		/// SQL real columns arrive as Single and float columns as Double; both are widened to
		/// double.
		/// </summary>
		private static double ReadFloatField(SqlDataReader Reader, int FieldIndex)
			{
			System.TypeCode typecode = System.Type.GetTypeCode(Reader.GetFieldType(FieldIndex));
			switch(typecode)
				{
				case System.TypeCode.Single:
					return Reader.GetFloat(FieldIndex);
				case System.TypeCode.Double:
					return Reader.GetDouble(FieldIndex);
				default:
					throw new Exception("ReadFloatField: Invalid sql field type.");
				}
			}

		#region Non Interface
		/// <summary>
		/// Returned by CalcDataSetPos when end of data is reached going backward (KBOD, -1) or
		/// forward (KEOD, -2).
		/// </summary>
		private static long KBOD = -1;
		private static long KEOD = -2;

		/// <summary>
		/// Collects every reserved Int64 array slot that belongs to one GlobalEventID. The same
		/// event can occur on several result rows, for example once per joined EventData row, and
		/// Callback writes the same channel list into each slot.
		/// </summary>
		public class ChannelIDOffsets : HashSet<IntPtr>
			{
			public ChannelIDOffsets(IntPtr Offset)
				{
				Add(Offset);
				}

			public void AddOffset(IntPtr Offset)
				{
				Add(Offset);
				}

			public void Callback(IFetchCallback FetchCallback, long[] ChannelIDs)
				{
				foreach(IntPtr Offset in this)
					FetchCallback.PutInt64Array(Offset, ChannelIDs.Length, ChannelIDs);
				}
			}

		/// <summary>
		/// Filled by Session.GetDatabaseIDs for the source database GUID; VcaDatabaseID filters
		/// VCAData, StdDatabaseID the other tables, and a null value is written into the filter as
		/// the literal null.
		/// </summary>
		private Int32? StdDatabaseID;
		private Int32? VcaDatabaseID;

		TSqlDBSession Session;

		/// <summary>
		/// Sorted, so the order of TSqlTablePos entries per row and of the temporary-table columns
		/// in LocateWhere follows ascending table ID.
		/// </summary>
		SortedSet<int> UsedTableIDs = new SortedSet<int>();

		SqlConnection ConnectionFetch;
		SqlCommand Command;
		string SelectPart;
		string FromPart;
		string WherePart;
		string OrderPartAsc;
		string OrderPartDesc;

		/// <summary>
		/// Maps each used table ID to its qualified primary key column; the bookmark filters look
		/// it up by TablePos[i].TableID.
		/// </summary>
		SortedList<int,string> PrimaryKeyFieldNames = new SortedList<int,string>();
		/// <summary>
		/// Caller field IDs in select order; reader column i holds SelectFields[i], and primary key
		/// columns appended later sit beyond SelectFields.Length.
		/// </summary>
		int[] SelectFields;
		/// <summary>
		/// -1 means the column is not in the select; the constructor sets real indexes.
		/// </summary>
		int Select_Events_MediaChannels_FieldIndex = -1;
		int Select_Events_PrimaryKey_FieldIndex = -1;
		int Select_EventData_PrimaryKey_FieldIndex = -1;
		int Select_AuditTrail_PrimaryKey_FieldIndex = -1;
		int Select_VCAData_PrimaryKey_FieldIndex = -1;
		List<string> DefaultOrder = new List<string>();
		private TDataSetOptions DataSetOptions;
		/// <summary>
		/// Per-instance sequence number taken from the static GenID counter.
		/// </summary>
		int ID;


		/// <summary>
		/// Builds SelectPart, FromPart and the two ORDER BY lists once and opens nothing; the
		/// connection returned for VcaDB or StandardDB is only opened by each fetch call.
		/// </summary>
		public TSqlDBDataSet(TSqlDBSession ASession,
							 TSqlDB ASqlDB,
							 int[] ASelectFields,
							 TFromPartDesc[] ATablePart,
							 string AWherePart,
							 int[] AOrderFields,
							 TDataSetOptions ADataSetOptions,
							 bool VCATableHasOldStructure,
							 bool AuditTrailHasOldStructure,
             Guid SourceDatabaseGUID)
            {
			ID = GenID++;
			DataSetOptions = ADataSetOptions;
			Session = ASession;
      Session.GetDatabaseIDs(SourceDatabaseGUID,out StdDatabaseID,out VcaDatabaseID);

			// A null field list becomes empty, so no caller columns are selected and only primary
			// keys are appended below.
			SelectFields = ASelectFields ?? new int[0];
			WherePart = String.IsNullOrEmpty(AWherePart) ? "" : AWherePart.Trim();

			SelectPart = "";
			bool SelectKnownUsers = false;
			int FieldCount = SelectFields.Length;
			for(int FieldIndex = 0;FieldIndex < FieldCount;FieldIndex++)
				{
				int FieldID = ASelectFields[FieldIndex];

				// Special handling of old database
				if(FieldID == Session.Events_MediaChannels_FieldID)
					{
					// The NULL placeholder keeps later column positions equal to their index in
					// SelectFields; WriteRows replaces it with a reserved array.
					Global.CommaAppend(ref SelectPart,"NULL");
					Select_Events_MediaChannels_FieldIndex = FieldIndex;

					}
				else
				if(Session.KnownUserFields.Contains(FieldID))
					{
					// Bei KNOWNUSER wird die SelectPart nicht direkt durch ersetzt sondern durch
					// das select über EVENTDATA.USERID
					Global.CommaAppend(ref SelectPart,Session.FullFieldName(FieldID,"KNOWNUSER"));
					// Remembered so that the KNOWNUSER left join is added to the FROM part below.
					SelectKnownUsers = true;
					}
				else
					{
					// Normale Behandlung
					Global.CommaAppend(ref SelectPart,Session.FullFieldName(FieldID));
					}

				// With the old structure DataID is itself the primary key, so a caller-selected
				// DataID column is reused instead of selecting the key a second time.
				if(AuditTrailHasOldStructure && FieldID == Session.AuditTrail_DataID_FieldID)
					Select_AuditTrail_PrimaryKey_FieldIndex = FieldIndex;

				if(VCATableHasOldStructure && FieldID == Session.VCAData_DataID_FieldID)
					Select_VCAData_PrimaryKey_FieldIndex = FieldIndex;
				}

			// Plain entries are comma separated, while join entries are appended directly after
			// the preceding text with the join text, table name and an "on" condition.
			FromPart = "";
			foreach(TFromPartDesc desc in ATablePart)
				{
				UsedTableIDs.Add(desc.TableID);
				string TableName = Session.TableMap[desc.TableID];
				if(!desc.IsJoin())
					{
					// Part of from clause does not contain join
					Global.CommaAppend(ref FromPart,TableName);
					}
				else
					{
					FromPart += desc.JoinStr();
					FromPart += TableName;
					FromPart += " on ";
					TInternalFieldDesc leftfielddesc = Session.FieldMap[desc.LeftFieldID];
					TInternalFieldDesc rightfielddesc = Session.FieldMap[desc.RightFieldID];
					// A standard Events/EventData join always compares GlobalEventID on both
					// tables, whatever field IDs the descriptor names.
					if(Session.IsStandardEventDataJoin(leftfielddesc.FieldID,rightfielddesc.FieldID))
						FromPart += leftfielddesc.TableName
									+ ".GlobalEventID="
									+ rightfielddesc.TableName
									+ ".GlobalEventID";
					else
					FromPart += leftfielddesc.TableName
								+ "."
								+ leftfielddesc.FieldName
								+ "="
								+ rightfielddesc.TableName
								+ "."
								+ rightfielddesc.FieldName;
					}
				// The KNOWNUSER join is only attached directly after the EventData table entry.
				if(SelectKnownUsers && desc.TableID == Session.EventData_TableID)
					FromPart += " left join KNOWNUSER on EVENTDATA.USERID=KNOWNUSER.USERID";
				}

			OrderPartAsc = "";
			OrderPartDesc = "";

			// Keys are added in fixed order Events, EventData, AuditTrail, VCAData, and each
			// missing key column is appended after the caller's fields. Example: three selected
			// fields with Events and EventData used put the Events key at index 3 and the
			// EventData key at index 4.
			if(UsedTableIDs.Contains(Session.Events_TableID))
				{
				string perimarykeyfieldname = "EVENTS.GlobalEventID";
				Global.CommaAppend(ref OrderPartAsc,perimarykeyfieldname);
				Global.CommaAppend(ref OrderPartDesc,perimarykeyfieldname + " desc");
				PrimaryKeyFieldNames.Add(Session.Events_TableID,perimarykeyfieldname);
				if(Select_Events_PrimaryKey_FieldIndex < 0)
					{
					Global.CommaAppend(ref SelectPart,perimarykeyfieldname);
					Select_Events_PrimaryKey_FieldIndex = FieldCount++;
					}
				}

			if(UsedTableIDs.Contains(Session.EventData_TableID))
				{
				string EventDataPrimaryKeyFieldName = "EVENTDATA.GlobalEventDataID";
				Global.CommaAppend(ref OrderPartAsc,EventDataPrimaryKeyFieldName);
				Global.CommaAppend(ref OrderPartDesc,EventDataPrimaryKeyFieldName + " desc");
				PrimaryKeyFieldNames.Add(Session.EventData_TableID,EventDataPrimaryKeyFieldName);
				if(Select_EventData_PrimaryKey_FieldIndex < 0)
					{
					Global.CommaAppend(ref SelectPart,EventDataPrimaryKeyFieldName);
					Select_EventData_PrimaryKey_FieldIndex = FieldCount++;
					}
				}

			if(UsedTableIDs.Contains(Session.AuditTrail_TableID))
				{
				// Old-structure tables use DataID as their key, newer ones GlobalDataID.
				string AuditTrailPrimaryKeyFieldName = AuditTrailHasOldStructure ? "AuditTrail.DataID" : "AuditTrail.GlobalDataID";
				Global.CommaAppend(ref OrderPartAsc,AuditTrailPrimaryKeyFieldName);
				Global.CommaAppend(ref OrderPartDesc,AuditTrailPrimaryKeyFieldName + " desc");
				PrimaryKeyFieldNames.Add(Session.AuditTrail_TableID,AuditTrailPrimaryKeyFieldName);
				if(Select_AuditTrail_PrimaryKey_FieldIndex < 0)
					{
					Global.CommaAppend(ref SelectPart,AuditTrailPrimaryKeyFieldName);
					Select_AuditTrail_PrimaryKey_FieldIndex = FieldCount++;
					}
				}

			if(UsedTableIDs.Contains(Session.VCAData_TableID))
				{
				string VCADataPrimaryKeyFieldName = VCATableHasOldStructure ? "VCAData.DataID" : "VCAData.GlobalDataID";
				Global.CommaAppend(ref OrderPartAsc,VCADataPrimaryKeyFieldName);
				Global.CommaAppend(ref OrderPartDesc,VCADataPrimaryKeyFieldName + " desc");
				PrimaryKeyFieldNames.Add(Session.VCAData_TableID,VCADataPrimaryKeyFieldName);
				if(Select_VCAData_PrimaryKey_FieldIndex < 0)
					{
					Global.CommaAppend(ref SelectPart,VCADataPrimaryKeyFieldName);
					Select_VCAData_PrimaryKey_FieldIndex = FieldCount++;
					}
				// Any query touching VCAData runs against the VCA database, so all its tables must
				// exist there; every other query uses the standard database.
				ConnectionFetch = ASqlDB.CreateNewConnection(SQLDatabaseTarget.VcaDB);
				}
			else
				{
				ConnectionFetch = ASqlDB.CreateNewConnection(SQLDatabaseTarget.StandardDB);
				}

			// One command is reused for every fetch and for the media-channel query, with a 900
			// second timeout.
			Command = ConnectionFetch.CreateCommand();
			Command.CommandTimeout = 900;
			Command.CommandType = CommandType.Text;
			}

		/// <summary>
		/// Takes no lock, so it can interrupt a fetch that another thread is running while holding
		/// the lock.
		/// </summary>
		public void Cancel()
			{
			Command.Cancel();
			}

    private static string NullableToStr(Int32? DatabaseID)
      {
      if(DatabaseID.HasValue)
        return DatabaseID.Value.ToString();
      return "null";
      }

		/// <summary>
		/// Adds a DatabaseID condition for each used known table, and a TTL-not-expired condition
		/// for Events, AuditTrail and VCAData when the session hides expired records for these
		/// options. Example: Events and EventData with StdDatabaseID 3 and no hiding gives
		/// Events.DatabaseID=3 and EventData.DatabaseID=3 joined by AndAppend.
		/// </summary>
		string CreateDatabaseFilter()
			{
			string DatabaseFilter = "";
			if(UsedTableIDs.Contains(Session.Events_TableID))
				{
        DatabaseFilter = "Events.DatabaseID=" + NullableToStr(StdDatabaseID);
				if(Session.HideOutOfTTLRecords(DataSetOptions))
					Global.AndAppend(ref DatabaseFilter,"Events.TTLTime>=GETUTCDATE()");
				}

			if(UsedTableIDs.Contains(Session.EventData_TableID))
				Global.AndAppend(ref DatabaseFilter,"EventData.DatabaseID=" + NullableToStr(StdDatabaseID));

			if(UsedTableIDs.Contains(Session.AuditTrail_TableID))
				{
				Global.AndAppend(ref DatabaseFilter,"AuditTrail.DatabaseID=" + NullableToStr(StdDatabaseID));
				if(Session.HideOutOfTTLRecords(DataSetOptions))
					Global.AndAppend(ref DatabaseFilter,"AuditTrail.TTL>=GETUTCDATE()");
				}

			if(UsedTableIDs.Contains(Session.VCAData_TableID))
				{
				Global.AndAppend(ref DatabaseFilter,"VCAData.DatabaseID=" + NullableToStr(VcaDatabaseID));
				if(Session.HideOutOfTTLRecords(DataSetOptions))
					Global.AndAppend(ref DatabaseFilter,"VCAData.TTL>=GETUTCDATE()");
				}
			return DatabaseFilter;
			}

		/// <summary>
		/// The database filter is always present; the stored where part and the extra filter are
		/// each added in their own parentheses only when not blank.
		/// </summary>
		string CreateFromAndWhereAndOrderPart(string FilterSQL,bool ForwardDirection)
			{
			string result = " from " + FromPart;
			bool filterisempty = String.IsNullOrWhiteSpace(FilterSQL);
			bool wherepartisempty = String.IsNullOrWhiteSpace(WherePart);
			if(!filterisempty && wherepartisempty)
				result += " where(" + CreateDatabaseFilter() + ")and(" + FilterSQL + ")";
			else
			if(!wherepartisempty && filterisempty)
				result += " where(" + CreateDatabaseFilter() + ")and(" + WherePart + ")";
			else
			if(!wherepartisempty && !filterisempty)
				result += " where(" + CreateDatabaseFilter() + ")and(" + WherePart + ")and(" + FilterSQL + ")";
			else
				result += " where " + CreateDatabaseFilter();

			// The descending list reverses every key, so backward reads walk the same order in
			// reverse.
			result += " order by " + (ForwardDirection ? OrderPartAsc : OrderPartDesc);
			return result;
			}

		/// <summary>
		/// A request of 50 records becomes top(51), and a request of 0 or less is treated as 1 and
		/// becomes top(2).
		/// </summary>
		string CreateSQL(string FilterSQL,int RecordCount,bool ForwardDirection)
			{
			if(RecordCount < 1)
				RecordCount = 1;
			RecordCount++;	// Mehr als angefordert damit erkannt werden kann ob end of data überschritten wird

			string result = "select ";
			result += ("top(" + RecordCount.ToString() + ") " + SelectPart + CreateFromAndWhereAndOrderPart(FilterSQL,ForwardDirection));
			return result;
			}

		static int GenID = 0;


    #endregion

		/// <summary>
		/// Returns the value for boxed sbyte, byte, short, ushort or int and 0 for null or any
		/// other type, including long and uint.
		/// </summary>
		static int ObjectToInt(object O)
			{
			// Einige Felder können NULL sein und CRS überspringt leider StoreNULLValue aufzurufen wenn diese NULL sind
			if(O != null)
				{
				if(O is sbyte) return (sbyte)O;
				if(O is byte) return (byte)O;
				if(O is short) return (short)O;
				if(O is ushort) return (ushort)O;
				if(O is int) return (int)O;
				}
			return 0;
			}

		/// <summary>
		/// A field ID carries its table ID in the upper 16 bits: 0x00030005 gives table 3.
		/// </summary>
		static int TableIDFromFieldID(int FieldID) { return FieldID >> 16; }

    /// <summary>
    /// Returns true when end of data was reached and false when more rows exist or the callback
    /// buffer filled up. Reads at most RecordCount rows even though the query asked for one more,
    /// then checks the extra row. Media channel arrays are filled only after the main reader has
    /// been consumed and closed.
    /// </summary>
    bool WriteRows(SqlDataReader Reader,
                   int RecordCount,
                   IFetchCallback FetchCallback)
      {
      bool result = true;

      // Da mehr Events angefordert werden als falls end of data erreicht wird, damit end of data erkannt werden kann,
      // kann hier nicht vorab reserviert werden

      // Events.MediaChannels Werte sind bei fetch normalerweise vorherzusehen, Standardmässig Null.
      // Eine Liste um diese entsprechend vergrössern zu können und die Adresse im CRS-Result Array
      // festzuhalten:
      SortedList<long,ChannelIDOffsets> ChannelIDOffsetsList = new SortedList<long,ChannelIDOffsets>(RecordCount);

      // One TSqlTablePos per used table, refilled in place for every row before BeginRow.
      TSqlTablePos[] SqlTablePos = new TSqlTablePos[UsedTableIDs.Count];
      int RecordWrittenCounter;
      // Limits stored columns to the caller's fields, so appended primary key columns are read for
      // bookmarks but not stored as fields.
      int RetrievedFieldCount = Reader.FieldCount > SelectFields.Length ? SelectFields.Length : Reader.FieldCount;
      for(RecordWrittenCounter = 0;RecordWrittenCounter < RecordCount && Reader.Read();RecordWrittenCounter++)
        {

				int SqlTablePosIndex = 0;
				foreach(int TableID in UsedTableIDs)
					{
					// Every primary key column is read as bigint, one entry per used table in
					// ascending table ID order.
					SqlTablePos[SqlTablePosIndex].Pos = Reader.GetInt64(GetPrimaryKeyFieldIndexForTable(TableID));
					SqlTablePos[SqlTablePosIndex].TableID = TableID;
					SqlTablePosIndex++;
					}

	      FetchCallback.BeginRow(RecordWrittenCounter,SqlTablePos.Length,SqlTablePos);

        for(int FieldIndex = 0;FieldIndex < RetrievedFieldCount;FieldIndex++)
          {
					// The Events key column is read to group reserved slots by event; repeated
					// events add further slots to the same entry.
					if(FieldIndex == Select_Events_MediaChannels_FieldIndex)
						{
						long GlobalEventID = Reader.GetInt64(Select_Events_PrimaryKey_FieldIndex);
						IntPtr Offset = FetchCallback.ReserveInt64Array(FieldIndex);
						int ListIndex = ChannelIDOffsetsList.IndexOfKey(GlobalEventID);
						if(ListIndex >= 0)
							ChannelIDOffsetsList.Values[ListIndex].AddOffset(Offset);
						else
							ChannelIDOffsetsList.Add(GlobalEventID,new ChannelIDOffsets(Offset));
						}
					else
					if(!Reader.IsDBNull(FieldIndex))
						{
						// Reached only for non-NULL columns; NULL columns get no store call at
						// all.
						int FieldID = SelectFields[FieldIndex];
						// The declared field type picks the store call, while ReadIntegerField and
						// ReadFloatField adapt to the actual column type before the narrowing
						// cast.
						TSQLDataType DataType = Session.FieldMap[FieldID].DataType;
						switch(DataType)
							{
							case TSQLDataType.dt_UInt8:
								FetchCallback.StoreByteField(FieldIndex,(byte)ReadIntegerField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_Int16:
								FetchCallback.StoreInt16Field(FieldIndex,(short)ReadIntegerField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_UInt16:
								FetchCallback.StoreUInt16Field(FieldIndex,(ushort)ReadIntegerField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_Int32:
								FetchCallback.StoreInt32Field(FieldIndex,(int)ReadIntegerField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_UInt32:
								FetchCallback.StoreUInt32Field(FieldIndex,(uint)ReadIntegerField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_Int64:
								FetchCallback.StoreInt64Field(FieldIndex,ReadIntegerField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_Float:
								FetchCallback.StoreFloatField(FieldIndex,(float)ReadFloatField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_Double:
								FetchCallback.StoreDoubleField(FieldIndex,(double)ReadFloatField(Reader,FieldIndex));
								break;
							case TSQLDataType.dt_Bool:
								FetchCallback.StoreBooleanField(FieldIndex,Reader.GetBoolean(FieldIndex));
								break;
							case TSQLDataType.dt_Guid:
								FetchCallback.StoreGuidField(FieldIndex,Reader.GetGuid(FieldIndex));
								break;
							case TSQLDataType.dt_DateTime:
								{
								// Requires a column the reader can return as DateTimeOffset.
								TGLibDateTime GLibDateTime = new TGLibDateTime(Reader.GetDateTimeOffset(FieldIndex));
								FetchCallback.StoreDateTimeField(FieldIndex,ref GLibDateTime);
								}
								break;
							case TSQLDataType.dt_String:
								{
								string Temp = Reader.GetString(FieldIndex);
								FetchCallback.StoreStringField(FieldIndex,Temp.Length,Temp);
								}
								break;
							// Uses the same one-byte tag scheme as GSIMHelper.ConvertGCoreBlob.
							// NULL values and blobs of at most one byte store nothing.
							case TSQLDataType.dt_Blob:
								SqlBinary Temp1 = Reader.GetSqlBinary(FieldIndex);
								if(!Temp1.IsNull && Temp1.Length > 1)
									{
									try
										{
										switch(Temp1.Value[0])
											{
											// Raw data is passed from the second byte on, skipping
											// the tag.
											case 0:
												unsafe
													{
													fixed(byte* p = &Temp1.Value[1])
														{
														FetchCallback.StoreBlobField(FieldIndex,Temp1.Length - 1,p);
														}
													}
												break;
											case 1:
												{
												MemoryStream ms = new MemoryStream(Temp1.Value,1,Temp1.Length - 1);
												using(DeflateStream ds = new DeflateStream(ms,CompressionMode.Decompress))
													{
													// Output goes into one 8 MiB buffer; the loop stops
													// once it is full, so at most 0x800000 bytes of
													// decompressed data are stored.
													byte[] OutputBuffer = new byte[0x800000];
													int OutputBufferSize = 0;
													for(int BytesRead;OutputBufferSize < OutputBuffer.Length && (BytesRead = ds.Read(OutputBuffer,OutputBufferSize,OutputBuffer.Length - OutputBufferSize)) > 0;OutputBufferSize += BytesRead);
													// An empty decompressed result stores nothing,
													// leaving the field at its default.
													if(OutputBufferSize > 0)
														{
														unsafe
															{
															fixed(byte* p = &OutputBuffer[0])
																FetchCallback.StoreBlobField(FieldIndex,OutputBufferSize,p);
															}
														}
													}
												}
												break;
											case 2:
												{
												MemoryStream ms = new MemoryStream(Temp1.Value,1,Temp1.Length - 1);
												using(GZipStream ds = new GZipStream(ms,CompressionMode.Decompress))
													{
													byte[] OutputBuffer = new byte[0x800000];
													int OutputBufferSize = 0;
													for(int BytesRead;OutputBufferSize < OutputBuffer.Length && (BytesRead = ds.Read(OutputBuffer,OutputBufferSize,OutputBuffer.Length - OutputBufferSize)) > 0;OutputBufferSize += BytesRead);
													if(OutputBufferSize > 0)
														{
														unsafe
															{
															fixed(byte* p = &OutputBuffer[0])
																FetchCallback.StoreBlobField(FieldIndex,OutputBufferSize,p);
															}
														}
													}
												}
												break;
											// An unknown tag stores the whole value, first byte
											// included.
											default:
												unsafe
													{
													fixed(byte* p = &Temp1.Value[0])
														{
														FetchCallback.StoreBlobField(FieldIndex,Temp1.Length,p);
														}
													}
												break;
											}
										}
									catch(Exception E)
										{
										// A decode failure is logged and only this field is
										// skipped; the row still continues.
										Global.DbgWriteLine(DebugCategory.AsError,E.ToString());
										}
									}
								break;
							default:
								// SQL-NULL ist der zugewiesene Default Wert
								break;
							}
						}
          }

	      // The loop breaks before the counter increases, so that row is not counted.
	      if(FetchCallback.EndRow(RecordWrittenCounter))
		      {
		      // Das letzte Record wurde nicht in den Buffer geschrieben, weil kein Platz
		      // und muss für folgendes fetch wiederholt werden:
		      // Auch dieser Record wäre noch angekommen (Wir forderten ja 1 zuviele an um end of data zu erkennen)
		      result = false;
		      break;
		      }
        }
      // With all RecordCount rows written, reading the extra row of top(n+1) tells whether more
      // data follows. Example: 50 requested, 51 queried; a 51st row makes the result false.
      if(result && RecordWrittenCounter >= RecordCount && Reader.Read())
        result = false;
      if(ChannelIDOffsetsList.Count > 0)
				{
				// The main reader must be closed before Command runs the second query on the same
				// connection.
				Reader.Close();

				// Read Channels
				string InSQL;
				// Gilt nur für GLobalEventID und geht erheblich schneller
				if(Global.ComposeInBetweenSQLFilter(out InSQL,"GlobalEventID",ChannelIDOffsetsList.Keys,2000))
					{
					// interne INT-Werte  parameterloses select sql text
					Command.CommandText
						= "select GlobalEventID,ChannelID from EventMediaChannels where "
						+ InSQL + " order by GlobalEventID";
					}
				else
					{
					// Effektiver für viele ids, zumindest mit SQLEXPRESS. Externe Int-Werte
					// Statement: parametertisches select mit einem Parameter
					Command.CommandText
						= "select GlobalEventID,ChannelID from EventMediaChannels where GlobalEventID in (select ChannelID from @IDList) order by GlobalEventID";
					// Needs a server table type named TChannelIDList; its ChannelID column here
					// carries GlobalEventIDs.
					Command.Parameters.Add("@IDList",SqlDbType.Structured).TypeName = "TChannelIDList";

					DataTable table = new DataTable();
					table.Columns.Add("ChannelID",typeof(long));
					foreach(long GlobalEventID in ChannelIDOffsetsList.Keys)
						table.Rows.Add(GlobalEventID);

					Command.Parameters["@IDList"].Value = table;
					}

				using(SqlDataReader Reader2 = Command.ExecuteReader(CommandBehavior.SingleResult))
					{
					// Clears the parameter after execution so later reuses of the shared Command
					// do not carry @IDList.
					Command.Parameters.Clear();
					// Rows arrive ordered by GlobalEventID, so channel IDs are collected until the
					// event changes and then written to every slot of that event. Events without
					// rows in EventMediaChannels get no callback.
					if(Reader2.Read())
						{
						// A sorted set, so each event's channel IDs are handed over ascending and
						// without duplicates.
						SortedSet<long> ChannelIDs = new SortedSet<long>();
						long LastGlobalEventID = Reader2.GetInt64(0);
						ChannelIDs.Add(Reader2.GetInt64(1));
						while(Reader2.Read())
							{
							long GlobalEventID = Reader2.GetInt64(0);
							if(GlobalEventID != LastGlobalEventID)
								{
								// Store array of MediaChannelIDs from last GlobalEventID til now
								int ListIndex = ChannelIDOffsetsList.IndexOfKey(LastGlobalEventID);
								if(ListIndex >= 0)
									ChannelIDOffsetsList.Values[ListIndex].Callback(FetchCallback,ChannelIDs.ToArray());
								ChannelIDs.Clear();
								LastGlobalEventID = GlobalEventID;
								}
							// The last event's group is flushed after the loop, since no later
							// change of GlobalEventID triggers it.
							ChannelIDs.Add(Reader2.GetInt64(1));
							}
						// Store array of MediaChannelIDs from last GlobalEventID til now
						ChannelIDOffsetsList[LastGlobalEventID].Callback(FetchCallback,ChannelIDs.ToArray());
						}
					}
				}
      return result;
      }

		/// <summary>
		/// Only end of data produces a nonzero position, with the sign of the read direction
		/// choosing KEOD or KBOD.
		/// </summary>
		private static long CalcDataSetPos(bool EndOfData,bool ForwardDirection)
			{
			if(EndOfData)
				{
				if(ForwardDirection)
					return KEOD;
				return KBOD;
				}
			return 0;
			}

		/// <summary>
		/// Reads from the start of the data set in the direction given by the sign of MoveDistance,
		/// with 0 counting as forward.
		/// </summary>
		public void Fetch(TLocateMode LocateMode,
											int RecordCount,
											IFetchCallback FetchCallback,
											int MoveDistance,
											out long NewPos)
			{
			bool ForwardDirection = MoveDistance >= 0;
			try
				{
				// The lock makes concurrent calls wait, because they share ConnectionFetch and
				// Command.
				lock(this)
					{
					// The connection is opened per call and closed in the finally block, including
					// after a failed query.
					ConnectionFetch.Open();
					try
						{
						Command.CommandText = CreateSQL("",RecordCount,ForwardDirection);
						Global.DbgWriteLine(DebugCategory.AsDebugging,"Fetch: " + Command.CommandText);

						using(SqlDataReader Reader = Command.ExecuteReader(CommandBehavior.SingleResult))
							{
							NewPos = CalcDataSetPos(WriteRows(Reader,RecordCount,FetchCallback),ForwardDirection);
							}
						}
					finally
						{
						ConnectionFetch.Close();
						}
					}
				}
			catch(Exception Exc)
				{
				// On any failure NewPos is set to end of data, the error is logged and the
				// exception is rethrown.
				NewPos = CalcDataSetPos(true,ForwardDirection);
				Global.DbgWriteLine(DebugCategory.AsError,Exc.ToString());
				throw;
				}
			}

		/// <summary>
		/// Continues reading from a bookmark given as one primary key value per table. Every key
		/// but the last is compared with Operator1 and the last with Operator2. Example:
		/// lbmOnlyNext with Events 100 and EventData 250 filters EVENTS.GlobalEventID&gt;=100 and
		/// EVENTDATA.GlobalEventDataID&gt;250.
		/// </summary>
		public void LocateBookmark(TLocateBookmarkMode BookmarkMode,
															 int RecordCount,
															 IFetchCallback FetchCallback,
															 int TablePosCount,
															 [In] [MarshalAs(UnmanagedType.LPArray,SizeParamIndex = 3)] TSqlTablePos[] TablePos,
															 int MoveDistance,
															 out long NewPos)
			{
			bool ForwardDirection = MoveDistance >= 0;

			// Für jede TabellenID TablePos[i].TableID geschäftliche primary key Feldname und Wert
			string Operator1;
			string Operator2;
			switch(BookmarkMode)
			{
			case TLocateBookmarkMode.lbmOnlyNext:
				Operator1 = ">=";
				Operator2 = ">";
				break;

			case TLocateBookmarkMode.lbmOnlyPrev:
				Operator1 = "<=";
				Operator2 = "<";
				break;

			case TLocateBookmarkMode.lbmTendencyToNext:
				Operator1 = ">=";
				Operator2 = ">=";
				break;

			case TLocateBookmarkMode.lbmTendencyToPrev:
				Operator1 = "<=";
				Operator2 = "<=";
				break;

			// Any other mode compares every key with =, selecting only the bookmarked row.
			default:
				Operator1 = "=";
				Operator2 = "=";
				break;
			}
			try
				{
				string FilterSql = "";
				lock(this)
					{
					// Iterates TablePos.Length entries; a table ID not used by this query has no
					// key name and the lookup throws.
					for(int i = 0;i < TablePos.Length;i++)
						{
						TSqlTablePos SQLTablePos = TablePos[i];
						Global.AndAppend(ref FilterSql,PrimaryKeyFieldNames[SQLTablePos.TableID] + (i + 1 < TablePos.Length ? Operator1 : Operator2) + SQLTablePos.Pos.ToString());
						}

					ConnectionFetch.Open();
					try
						{
						Command.CommandText = CreateSQL(FilterSql,RecordCount,ForwardDirection);
						Global.DbgWriteLine(DebugCategory.AsDebugging,"LocateBookmark: " + Command.CommandText);

						using(SqlDataReader Reader = Command.ExecuteReader(CommandBehavior.SingleResult))
							{
							NewPos = CalcDataSetPos(WriteRows(Reader,RecordCount,FetchCallback),ForwardDirection);
							}
						}
					finally
						{
						ConnectionFetch.Close();
						}
					} // Lock
				}
			catch(Exception Exc)
				{
				NewPos = CalcDataSetPos(true,ForwardDirection);
				Global.DbgWriteLine(DebugCategory.AsError,Exc.ToString());
				throw;
				}
			}

		/// <summary>
		/// Finds rows matching LocateWhereStatement. First and default read forward, Last reads
		/// backward, Next and Prev start from the bookmark in TablePos.
		/// </summary>
		public void LocateWhere(TLocateWhereMode LocateWhereMode,
														int RecordCount,
														IFetchCallback FetchCallback,
														int TablePosCount,
														[In] [MarshalAs(UnmanagedType.LPArray,SizeParamIndex = 3)] TSqlTablePos[] TablePos,
														[In] [MarshalAs(UnmanagedType.LPWStr)] string LocateWhereStatement,
														out long NewPos)
			{
			bool ForwardDirection;
			string Operator1;
			string Operator2;
			switch(LocateWhereMode)
				{
				case TLocateWhereMode.lwm_WherePrev:
					ForwardDirection = false;
					Operator1 = "<=";
					Operator2 = "<";
					break;

				case TLocateWhereMode.lwm_WhereNext:
					ForwardDirection = true;
					Operator1 = ">=";
					Operator2 = ">";
					break;

				case TLocateWhereMode.lwm_WhereLast:
					ForwardDirection = false;
					Operator1 = "<=";
					Operator2 = "<";
					break;

				default:
					ForwardDirection = true;
					Operator1 = ">=";
					Operator2 = ">";
					break;
				}

			try
				{
				// Für jede TabellenID TablePos[i].TableID geschäftliche primary key Feldname und Wert,
				// nur für Next und Prev relevant
				string FilterSql = "";

				lock(this)
					{
					// First and Last ignore TablePos and search the whole data set from the start
					// or end in their direction.
					if(LocateWhereMode == TLocateWhereMode.lwm_WhereNext || LocateWhereMode == TLocateWhereMode.lwm_WherePrev)
						{
						for(int i = 0;i < TablePos.Length;i++)
							{
							TSqlTablePos SQLTablePos = TablePos[i];
							Global.AndAppend(ref FilterSql,PrimaryKeyFieldNames[SQLTablePos.TableID] + (i + 1 < TablePos.Length ? Operator1 : Operator2) + SQLTablePos.Pos.ToString());
							}
						}
					// The where statement is always added, so single-record requests return just
					// the first matching row.
					Global.AndAppend(ref FilterSql,LocateWhereStatement);

					string createtemp = "";
					// For several records a first step stores the keys of the first matching row
					// in a table variable. The real query then starts from those keys without the
					// where statement, so the following rows need not match it. If nothing
					// matches, each top(1) subquery yields NULL, the comparisons fail and no rows
					// return.
					if(RecordCount > 1)
						{
						// Erster Datenbankzugriff um das erste Resultat für das Where zu erhalten.
						// Alle Primary Keys des Records erstmal mit Temporärer Table merken damit die Where Klause
						// nicht auf Basis der zu findenden Record funktioniert
						string FromAndWhereAndOrderPart = CreateFromAndWhereAndOrderPart(FilterSql,ForwardDirection);
						// The bookmark and where conditions now live only in the insert; the outer
						// query filters solely on the stored keys.
						FilterSql = "";

						string TempTableFieldList = "";
						string SelectFieldList = "";
						foreach(int TableID in UsedTableIDs)
							{
							string PrimaryKeyFieldName = PrimaryKeyFieldNames[TableID];
							// Temporary columns are named F plus the table ID, for example F2 and
							// F5 for tables 2 and 5.
							string TempFieldName = "F" + TableID.ToString();
							if(String.IsNullOrEmpty(TempTableFieldList))
								TempTableFieldList = TempFieldName + " BigInt";
							else
								TempTableFieldList += ("," + TempFieldName + " BigInt");

							if(String.IsNullOrEmpty(SelectFieldList))
								SelectFieldList = PrimaryKeyFieldName;
							else
								SelectFieldList += ("," + PrimaryKeyFieldName);

							// Operator1 includes equality, so the matching row itself is the first
							// one returned.
							Global.AndAppend(ref FilterSql,PrimaryKeyFieldName + Operator1 + "(select top(1) " + TempFieldName + " from @TempTable)");
							}
						createtemp = ("declare @TempTable as TABLE(" + TempTableFieldList + ");\n")
												 + ("insert into @TempTable select top(1) " + SelectFieldList + FromAndWhereAndOrderPart + ";\n");
						}

					ConnectionFetch.Open();
					try
						{
						// Declare, insert and select run as one batch; only the final select
						// produces the result set read below.
						Command.CommandText = createtemp + CreateSQL(FilterSql,RecordCount,ForwardDirection);
						Global.DbgWriteLine(DebugCategory.AsDebugging,"LocateWhere: " + Command.CommandText);

						using(SqlDataReader Reader = Command.ExecuteReader(CommandBehavior.SingleResult))
							{
							NewPos = CalcDataSetPos(WriteRows(Reader,RecordCount,FetchCallback),ForwardDirection);
							}
						}
					finally
						{
						ConnectionFetch.Close();
						}

					} // Lock
				}
			catch(Exception Exc)
				{
				// As in Fetch, NewPos is set to end of data, the error is logged and the exception
				// is rethrown.
				NewPos = CalcDataSetPos(true,ForwardDirection);
				Global.DbgWriteLine(DebugCategory.AsError,Exc.ToString());
				throw;
				}
			}
		}
}
