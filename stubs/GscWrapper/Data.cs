// Stand-in for the sibling server kind's managed SDK (not available): SQL data sets, data packets,
// media descriptors and live streams, read through part 011's wrapper from the same server state.
using System;
using System.Collections;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.GeViScope.Wrapper.DBI
{
    /// <summary>The fetch modes of this SDK; callers cast the raw values 2 (first) and 3 (last).</summary>
    public enum GscSQLFetchMode
    {
        GET_NEXT_REC = 0,
        GET_PREV_REC = 1,
        GET_FIRST_REC = 2,
        GET_LAST_REC = 3,
        GET_START_OF_PACKET = 4,
        fetchReload = 5,
        fetchRemove = 6
    }

    public class GscFetchExtension
    {
        public int MaxRecordCount;
    }

    public struct GscDataPacketState
    {
        public int RecordCount;
        public bool Eof;
    }

    public struct GscDBIBlobFieldPtr
    {
        public IntPtr Data;
        public long Size;
    }

    public class GscSQLFieldDef : IDisposable
    {
        public string Name { get; internal set; }
        public int FieldIndex { get; internal set; }
        public void Dispose() { }
    }

    /// <summary>Media classes and differential types of this SDK, as the values part 011 reports.</summary>
    public static class GscMediaClass
    {
        public const ElleviaMediaClass GE_MEDIACL_VDEO = ElleviaMediaClass.mcVideo;
    }

    public static class GscDifferentialType
    {
        public const ElleviaDifferentialType GE_DIFTYPE_INITIAL_FRAME = ElleviaDifferentialType.dt_I;
        public const ElleviaDifferentialType GE_DIFTYPE_P_PACKAGE = ElleviaDifferentialType.dt_P;
        public const ElleviaDifferentialType GE_DIFTYPE_P2_PACKAGE = ElleviaDifferentialType.dt_GOP;
    }

    public class GscMediaDesc : IDisposable
    {
        internal ElleviaMediaDesc Inner = new ElleviaMediaDesc();
        public ElleviaMediaHdr MediaHdr => Inner.MediaHdr;
        public ElleviaMediaSubHdr SubHdr => Inner.SubHdr;
        public byte[] Data => Inner.Data;
        public long DataSize => Inner.DataSize;
        public void Dispose() => Inner.Dispose();
    }

    public class GscDataSet : IDisposable
    {
        internal readonly ElleviaDataSet Inner;
        internal GscDataSet(ElleviaDataSet inner) { Inner = inner; }
        public void SetSQLStatement(string statement) => Inner.SetSQLStatement(statement);
        public void Open() => Inner.Open();
        public void Close() => Inner.Close();
        public GscSQLFieldDef FieldByName(string name)
        {
            ElleviaSQLFieldDef def = Inner.FieldByName(name);
            return def == null ? null : new GscSQLFieldDef { Name = def.Name, FieldIndex = def.FieldIndex };
        }
        public void Dispose() => Inner.Dispose();
    }

    public class GscDataPacket : IDisposable
    {
        internal readonly ElleviaDataPacket Inner;
        internal GscDataPacket(ElleviaDataPacket inner) { Inner = inner; }

        static ElleviaSQLFetchMode Mode(GscSQLFetchMode mode)
        {
            // A packet start goes on after the bookmarked packet; reload and remove read the result again.
            switch (mode)
            {
                case GscSQLFetchMode.GET_NEXT_REC:
                case GscSQLFetchMode.GET_START_OF_PACKET: return ElleviaSQLFetchMode.sfmFetchNext;
                case GscSQLFetchMode.GET_LAST_REC: return ElleviaSQLFetchMode.sfmFetchLast;
                case GscSQLFetchMode.GET_PREV_REC: return ElleviaSQLFetchMode.sfmFetchPrev;
                default: return ElleviaSQLFetchMode.sfmFetchFirst;
            }
        }

        public void Fetch(GscDataSet dataSet, GscSQLFetchMode mode, ref GscFetchExtension fetchExt)
        {
            var ext = new ElleviaFetchExtension { MaxRecordCount = fetchExt.MaxRecordCount };
            Inner.Fetch(dataSet.Inner, Mode(mode), ref ext);
        }

        public void Fetch(GscDataSet dataSet, GscSQLFetchMode mode, ref GscFetchExtension fetchExt, ElleviaDBIBookmark bookmark)
        {
            var ext = new ElleviaFetchExtension { MaxRecordCount = fetchExt.MaxRecordCount };
            Inner.Fetch(dataSet.Inner, Mode(mode), ref ext, bookmark);
        }

        public ElleviaDBIBookmark Bookmark(int row) => Inner.Bookmark(row);

        public bool Accept(out GscDataPacketState state) => Accept(out state, -1);

        public bool Accept(out GscDataPacketState state, int timeoutMs)
        {
            bool ok = Inner.Accept(out ElleviaDataPacketState s, timeoutMs);
            state = new GscDataPacketState { RecordCount = s.RecordCount, Eof = s.Eof };
            return ok;
        }

        public bool AsInt64(out long value, int row, int field) => Inner.AsInt64(out value, row, field);
        public bool AsInt(out int value, int row, int field) => Inner.AsInt(out value, row, field);
        public bool AsFloat(out double value, int row, int field) => Inner.AsFloat(out value, row, field);
        public bool AsDateTime(out DateTimeOffset value, int row, int field) => Inner.AsDateTime(out value, row, field);
        public bool AsWideString(out string value, int row, int field) => Inner.AsWideString(out value, row, field);
        public bool AsInt64Vector(out ArrayList values, int row, int field) => Inner.AsInt64Vector(out values, row, field);

        public bool AsBlob(out GscDBIBlobFieldPtr blob, int row, int field)
        {
            bool ok = Inner.AsBlob(out ElleviaDBIBlobFieldPtr b, row, field);
            blob = new GscDBIBlobFieldPtr { Data = b.Data, Size = b.Size };
            return ok;
        }

        /// <summary>Fills the caller's descriptor with the sample of the row.</summary>
        public bool AsMediaData(ref GscMediaDesc mediaDesc, int row, int field)
        {
            if (!Inner.AsMediaData(out ElleviaMediaDesc md, row, field) || md == null) return false;
            mediaDesc.Inner.Dispose();
            mediaDesc.Inner = md;
            return true;
        }

        public void Dispose() => Inner.Dispose();
    }
}
