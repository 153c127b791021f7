using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "SetWatchdog" action holding the watchdog timeout.
    /// </summary>
    public class SetWatchdog: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Timeout">Timeout of Watchdog</param>
        public SetWatchdog(int Timeout) : base("SetWatchdog")
        {
            // Timeout is the only parameter, so it must be set for the action to mean anything.
            this.Timeout = Timeout;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SetWatchdog() : base("SetWatchdog")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public SetWatchdog(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Timeout' exists
        /// </summary>
        public bool TimeoutExists()
        {
            // Check presence before reading, since the getter returns a number either way.
            return Parameters["Timeout"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Timeout' Timeout in seconds before notification
        /// </summary>
        public int Timeout
        {
            get
            {
                // Timeout is counted in seconds, so 60 means one minute before notification.
                return Parameters["Timeout"].AsNumeric32Bit();
            }
            set
            {
                // Zero or negative timeouts are not rejected here.
                Parameters["Timeout"].SetAsNumeric32Bit(value);
            }
        }
     }
}
