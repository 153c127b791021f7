using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "GEMOSalarm" action with a key, an integer and a string argument.
    /// </summary>
    public class GEMOSalarm: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="GEMOSkey">GEMOS key identifying the alarm</param>
        /// <param name="GEMOSint">GEMOS integer argument</param>
        /// <param name="GEMOSstr">GEMOS string argument</param>
        public GEMOSalarm(long GEMOSkey, int GEMOSint, string GEMOSstr) : base("GEMOSalarm")
        {
            // All three arguments are written, so every GEMOS parameter exists after this
            // constructor.
            this.GEMOSkey = GEMOSkey;
            this.GEMOSint = GEMOSint;
            this.GEMOSstr = GEMOSstr;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public GEMOSalarm() : base("GEMOSalarm")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public GEMOSalarm(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'GEMOSkey' exists
        /// </summary>
        public bool GEMOSkeyExists()
        {
            // A message built from a native action may lack GEMOSkey; check here before relying on
            // the getter.
            return Parameters["GEMOSkey"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'GEMOSkey' GEMOS key identifying the alarm
        /// </summary>
        public long GEMOSkey
        {
            get
            {
                // GEMOSkey is 64-bit; narrowing it to int in callers can lose the upper bits.
                return Parameters["GEMOSkey"].AsNumeric64Bit();
            }
            set
            {
                Parameters["GEMOSkey"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'GEMOSint' exists
        /// </summary>
        public bool GEMOSintExists()
        {
            return Parameters["GEMOSint"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'GEMOSint' GEMOS integer argument
        /// </summary>
        public int GEMOSint
        {
            get
            {
                // GEMOSint is 32-bit, unlike GEMOSkey, so the two must not share one storage type.
                return Parameters["GEMOSint"].AsNumeric32Bit();
            }
            set
            {
                Parameters["GEMOSint"].SetAsNumeric32Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'GEMOSstr' exists
        /// </summary>
        public bool GEMOSstrExists()
        {
            return Parameters["GEMOSstr"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'GEMOSstr' GEMOS string argument
        /// </summary>
        public string GEMOSstr
        {
            get
            {
                // GEMOSstr is passed through as a string without length or content checks here.
                return Parameters["GEMOSstr"].AsString();
            }
            set
            {
                Parameters["GEMOSstr"].SetAsString(value);
            }
        }
     }
}
