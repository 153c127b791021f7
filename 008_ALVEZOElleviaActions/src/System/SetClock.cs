using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "SetClock" action carrying the new time to apply.
    /// </summary>
    public class SetClock: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Date">new time</param>
        public SetClock(DateTimeOffset Date) : base("SetClock")
        {
            // Date is the only parameter; a parameterless SetClock carries no time.
            this.Date = Date;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SetClock() : base("SetClock")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public SetClock(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Date' exists
        /// </summary>
        public bool DateExists()
        {
            // Check this before reading Date, since the getter returns a value even when unset.
            return Parameters["Date"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Date' new time stamp
        /// </summary>
        public DateTimeOffset Date
        {
            get
            {
                // The DateTimeOffset keeps its offset, so the same instant can carry different
                // local clock values.
                return Parameters["Date"].AsDateTime();
            }
            set
            {
                Parameters["Date"].SetAsDateTime(value);
            }
        }
     }
}
