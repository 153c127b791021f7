using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "SetupUploadProgress" action reporting upload progress in percent.
    /// </summary>
    public class SetupUploadProgress: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Progress">Progress [%]</param>
        /// <param name="Date">Time stamp</param>
        public SetupUploadProgress(int Progress, DateTimeOffset Date) : base("SetupUploadProgress")
        {
            // Only Progress and Date are set here; User1, User2 and Host stay unset unless
            // assigned.
            this.Progress = Progress;
            this.Date = Date;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SetupUploadProgress() : base("SetupUploadProgress")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public SetupUploadProgress(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'User1' exists
        /// </summary>
        public bool User1Exists()
        {
            // User1 and User2 are optional; check each before use.
            return Parameters["User1"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'User1' first user name
        /// </summary>
        public string User1
        {
            get
            {
                return Parameters["User1"].AsString();
            }
            set
            {
                Parameters["User1"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'User2' exists
        /// </summary>
        public bool User2Exists()
        {
            return Parameters["User2"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'User2' second user name
        /// </summary>
        public string User2
        {
            get
            {
                // User2 is a separate key from User1; setting one leaves the other as it was.
                return Parameters["User2"].AsString();
            }
            set
            {
                Parameters["User2"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Host' exists
        /// </summary>
        public bool HostExists()
        {
            return Parameters["Host"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Host' Client host name
        /// </summary>
        public string Host
        {
            get
            {
                // Host is optional on this action.
                return Parameters["Host"].AsString();
            }
            set
            {
                Parameters["Host"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Progress' exists
        /// </summary>
        public bool ProgressExists()
        {
            return Parameters["Progress"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Progress' Progress [%]
        /// </summary>
        public int Progress
        {
            get
            {
                // Progress is a percentage, normally 0 to 100, for example 50 at halfway.
                return Parameters["Progress"].AsNumeric32Bit();
            }
            set
            {
                // The setter does not clamp Progress, so values outside 0 to 100 are stored as
                // given.
                Parameters["Progress"].SetAsNumeric32Bit(value);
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
        /// Set or get parameter 'Date' Time stamp
        /// </summary>
        public DateTimeOffset Date
        {
            get
            {
                // Date keeps its offset as part of the value.
                return Parameters["Date"].AsDateTime();
            }
            set
            {
                Parameters["Date"].SetAsDateTime(value);
            }
        }
     }
}
