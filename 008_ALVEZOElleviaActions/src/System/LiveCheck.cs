using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "LiveCheck" action holding an error counter and a timestamp.
    /// </summary>
    public class LiveCheck: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Counter">Iterator, counting from 0 upwards, for each live check error</param>
        /// <param name="Date">Timestamp</param>
        public LiveCheck(long Counter, DateTimeOffset Date) : base("LiveCheck")
        {
            // Both Counter and Date are written, so both exist after this constructor.
            this.Counter = Counter;
            this.Date = Date;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public LiveCheck() : base("LiveCheck")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public LiveCheck(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Counter' exists
        /// </summary>
        public bool CounterExists()
        {
            return Parameters["Counter"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Counter' Iterator, counting from 0 upwards, for each live check error
        /// </summary>
        public long Counter
        {
            get
            {
                // Counter is 64-bit and starts at 0 for the first error, so a value of 0 still
                // means one check error occurred.
                return Parameters["Counter"].AsNumeric64Bit();
            }
            set
            {
                // The setter does not enforce that Counter is non-negative or increasing.
                Parameters["Counter"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Date' exists
        /// </summary>
        public bool DateExists()
        {
            return Parameters["Date"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Date' Timestamp
        /// </summary>
        public DateTimeOffset Date
        {
            get
            {
                // Date keeps its offset as part of the DateTimeOffset value.
                return Parameters["Date"].AsDateTime();
            }
            set
            {
                Parameters["Date"].SetAsDateTime(value);
            }
        }
     }
}
