using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaSQLFetchMode
    {
        sfmFetchFirst = 0,
        sfmFetchNext = 1,
        sfmFetchLast = 2,
        sfmFetchPrev = 3
    }

    /// <summary>
    /// Limits of a fetch.
    /// </summary>
    public class ElleviaFetchExtension
    {
        /// <summary>Maximum rows of one packet; 0 takes all.</summary>
        public int MaxRecordCount;
    }

    /// <summary>
    /// State of a data packet after it was accepted.
    /// </summary>
    public struct ElleviaDataPacketState
    {
        public int RecordCount;
        public bool Eof;
    }

    /// <summary>
    /// A field of a data set's result.
    /// </summary>
    public class ElleviaSQLFieldDef : IDisposable
    {
        public string Name { get; internal set; }
        public int FieldIndex { get; internal set; }
        public int Width { get; internal set; }

        public void Dispose()
        {
        }
    }
}
