using System;
using System.Collections;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of a data packet: the rows that a fetch of a data set delivers, read by row and
    /// field index.
    /// </summary>
    public partial class ElleviaDataPacket
    {
        /// <summary>The data set that ExecuteSqlAndWait opens for its statement.</summary>
        private ElleviaDataSet m_OwnDataSet;
        private readonly ElleviaServerBase m_Server;

        public unsafe ElleviaDataPacket(ElleviaServerBase Server)
        {
            m_Server = Server;
            m_NativeElleviaDataPacketHandle = Module1.ElleviaDataPacket_Create(Server.NativeServerHandle);
            if (m_NativeElleviaDataPacketHandle == null)
            {
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>
        /// Starts fetching rows of the opened data set; Accept waits for them.
        /// </summary>
        public unsafe void Fetch(ElleviaDataSet elleviaDataSet, ElleviaSQLFetchMode FetchMode, ref ElleviaFetchExtension FetchExt, object Reserved)
        {
            int maxRecords = FetchExt != null ? FetchExt.MaxRecordCount : 0;
            if (!Module1.ElleviaDataPacket_Fetch(m_NativeElleviaDataPacketHandle, elleviaDataSet.GetNativeElleviaDataSetHandle(), (int)FetchMode, maxRecords))
            {
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>
        /// Waits up to TimeoutMs (-1: no limit) for the fetched rows.
        /// </summary>
        public unsafe Boolean Accept(out ElleviaDataPacketState PacketState, int TimeoutMs)
        {
            int count = 0, eof = 0;
            bool accepted = Module1.ElleviaDataPacket_Accept(m_NativeElleviaDataPacketHandle, TimeoutMs, &count, &eof);
            PacketState = new ElleviaDataPacketState { RecordCount = count, Eof = eof != 0 };
            return accepted;
        }

        /// <summary>
        /// Opens the statement, fetches its rows and waits for them.
        /// </summary>
        public Boolean ExecuteSqlAndWait(out ElleviaDataPacketState PacketState, String Statement, ElleviaFetchExtension FetchExt, ElleviaSQLFetchMode FetchMode, object Reserved)
        {
            if (m_OwnDataSet == null)
                m_OwnDataSet = new ElleviaDataSet(m_Server);
            m_OwnDataSet.Open(Statement);
            Fetch(m_OwnDataSet, FetchMode, ref FetchExt, Reserved);
            return Accept(out PacketState, -1);
        }

        /// <summary>The field index of a column of the statement that ExecuteSqlAndWait ran.</summary>
        public int FieldIndex(string Name)
        {
            return m_OwnDataSet.FieldByName(Name).FieldIndex;
        }

        public unsafe Boolean AsInt64(out Int64 Value, int Row, int Field)
        {
            long value = 0;
            bool ok = Module1.ElleviaDataPacket_AsInt64(m_NativeElleviaDataPacketHandle, Row, Field, &value);
            Value = value;
            return ok;
        }

        public Boolean AsInt(out int Value, int Row, int Field)
        {
            bool ok = AsInt64(out long value, Row, Field);
            Value = (int)value;
            return ok;
        }

        public unsafe Boolean AsFloat(out double Value, int Row, int Field)
        {
            double value = 0;
            bool ok = Module1.ElleviaDataPacket_AsDouble(m_NativeElleviaDataPacketHandle, Row, Field, &value);
            Value = value;
            return ok;
        }

        public Boolean AsDateTime(out DateTimeOffset Value, int Row, int Field)
        {
            bool ok = AsInt64(out long ms, Row, Field);
            Value = ElleviaServer.FromUtcMilliseconds(ms);
            return ok;
        }

        public unsafe Boolean AsWideString(out String Value, int Row, int Field)
        {
            int length = Module1.ElleviaDataPacket_AsWideString(m_NativeElleviaDataPacketHandle, Row, Field, null, 0);
            if (length < 0)
            {
                Value = null;
                return false;
            }
            char[] text = new char[length + 1];
            fixed (char* t = text)
            {
                Module1.ElleviaDataPacket_AsWideString(m_NativeElleviaDataPacketHandle, Row, Field, t, text.Length);
            }
            Value = new string(text, 0, length);
            return true;
        }

        /// <summary>The field as a list of integers (a comma-separated column such as the media channels of an event).</summary>
        public Boolean AsInt64Vector(out ArrayList Values, int Row, int Field)
        {
            Values = new ArrayList();
            if (!AsWideString(out string text, Row, Field))
                return false;
            foreach (string item in text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Values.Add(Int64.Parse(item.Trim()));
            return true;
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// A blob field of a packet row: a copy of its data, which the receiver releases (an
    /// ElleviaPlcEventDataSet holding it does so when disposed), and its size.
    /// </summary>
    public struct ElleviaDBIBlobFieldPtr
    {
        public IntPtr Data;
        public long Size;
    }

    public partial class ElleviaDataPacket
    {
        public unsafe Boolean AsBlob(out ElleviaDBIBlobFieldPtr Blob, int Row, int Field)
        {
            void* data = null;
            long size = 0;
            bool ok = Module1.ElleviaDataPacket_AsBlob(m_NativeElleviaDataPacketHandle, Row, Field, &data, &size);
            Blob = new ElleviaDBIBlobFieldPtr { Data = new IntPtr(data), Size = size };
            return ok;
        }

        /// <summary>
        /// The sample in a row of the samples table: the blob Field is its data; the row's SampleID,
        /// ChannelID, MediaClass and Time fields fill its header.
        /// </summary>
        public Boolean AsMediaData(out ElleviaMediaDesc MediaDesc, int Row, int Field)
        {
            MediaDesc = null;
            if (!AsBlob(out ElleviaDBIBlobFieldPtr blob, Row, Field))
                return false;
            byte[] data = new byte[blob.Size];
            System.Runtime.InteropServices.Marshal.Copy(blob.Data, data, 0, data.Length);
            unsafe
            {
                Module1.ElleviaGarbageMemory(blob.Data.ToPointer());
            }
            AsInt64(out long id, Row, FieldOf("SampleID"));
            AsInt64(out long channel, Row, FieldOf("ChannelID"));
            AsInt(out int mediaClass, Row, FieldOf("MediaClass"));
            AsDateTime(out DateTimeOffset time, Row, FieldOf("Time"));
            MediaDesc = ElleviaMediaDesc.Video(id, channel, (ElleviaMediaClass)mediaClass, time, 0, 0, data);
            return true;
        }

        /// <summary>The index of a column of the fetched rows (-1 when the query has none).</summary>
        private unsafe int FieldOf(string Name)
        {
            byte[] name = System.Text.Encoding.UTF8.GetBytes(Name + "\0");
            fixed (byte* n = name)
            {
                return Module1.ElleviaDataPacket_FieldIndex(m_NativeElleviaDataPacketHandle, (sbyte*)n);
            }
        }
    }
}
