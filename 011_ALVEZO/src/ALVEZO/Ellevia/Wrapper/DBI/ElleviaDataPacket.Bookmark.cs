using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaDataPacket
    {
        /// <summary>
        /// A bookmark of a row of this packet (-1: its last row), handed to the fetch that goes on after it.
        /// </summary>
        public ElleviaDBIBookmark Bookmark(int Row)
        {
            return new ElleviaDBIBookmark { Bookmark = BitConverter.GetBytes(Row) };
        }
    }
}
