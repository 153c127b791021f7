using System;

namespace SAM
{
    /// <summary>
    /// A date as the licence server sends it in 16 bits: the years since 1980 in bits 9-15, the
    /// month in bits 5-8 and the day in bits 0-4. A value that names no date (month or day 0,
    /// month 13, 31 February, ...) throws ArgumentOutOfRangeException.
    /// </summary>
    public class TSAMDateTime
    {
        public DateTime Date { get; private set; }

        public TSAMDateTime(ushort Value)
        {
            Date = new DateTime(1980 + (Value >> 9), (Value >> 5) & 0x0F, Value & 0x1F);
        }

        public override string ToString()
        {
            return Date.ToShortDateString();
        }
    }
}
