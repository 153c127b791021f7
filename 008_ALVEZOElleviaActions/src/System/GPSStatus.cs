using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "GPSStatus" action with one free-text Status parameter.
    /// </summary>
    public class GPSStatus: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Status">Status of GPS</param>
        public GPSStatus(string Status) : base("GPSStatus")
        {
            // Status is stored as given; a null or empty string is not rejected here.
            this.Status = Status;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public GPSStatus() : base("GPSStatus")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public GPSStatus(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Status' exists
        /// </summary>
        public bool StatusExists()
        {
            // Check this before reading Status on a message built from a native action.
            return Parameters["Status"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Status' Status-Info of GPS
        /// </summary>
        public string Status
        {
            get
            {
                // The text format of Status is not interpreted by this wrapper.
                return Parameters["Status"].AsString();
            }
            set
            {
                Parameters["Status"].SetAsString(value);
            }
        }
     }
}
