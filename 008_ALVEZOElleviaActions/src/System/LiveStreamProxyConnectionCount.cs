using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "LiveStreamProxyConnectionCount" action reporting live connections against a
    /// warning threshold.
    /// </summary>
    public class LiveStreamProxyConnectionCount: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Time">Time of threshold violation</param>
        /// <param name="NVRGUID">NVR GUID</param>
        /// <param name="LiveStreamCount">Number of simultaneous Live connections on Axis recording device</param>
        /// <param name="WarningLevel">Configured client connection threshold for capacity warning</param>
        public LiveStreamProxyConnectionCount(DateTimeOffset Time, Guid NVRGUID, int LiveStreamCount, int WarningLevel) : base("LiveStreamProxyConnectionCount")
        {
            // All four parameters are written, so a constructed message is complete.
            this.Time = Time;
            this.NVRGUID = NVRGUID;
            this.LiveStreamCount = LiveStreamCount;
            this.WarningLevel = WarningLevel;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public LiveStreamProxyConnectionCount() : base("LiveStreamProxyConnectionCount")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public LiveStreamProxyConnectionCount(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Time' exists
        /// </summary>
        public bool TimeExists()
        {
            // Received messages may lack Time; check before comparing timestamps.
            return Parameters["Time"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Time' Time of threshold violation
        /// </summary>
        public DateTimeOffset Time
        {
            get
            {
                return Parameters["Time"].AsDateTime();
            }
            set
            {
                Parameters["Time"].SetAsDateTime(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'NVRGUID' exists
        /// </summary>
        public bool NVRGUIDExists()
        {
            return Parameters["NVRGUID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'NVRGUID' NVR GUID
        /// </summary>
        public Guid NVRGUID
        {
            get
            {
                // NVRGUID uses the Guid accessor, so it stays a Guid end to end rather than
                // becoming text.
                return Parameters["NVRGUID"].AsGuid();
            }
            set
            {
                Parameters["NVRGUID"].SetAsGuid(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'LiveStreamCount' exists
        /// </summary>
        public bool LiveStreamCountExists()
        {
            return Parameters["LiveStreamCount"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'LiveStreamCount' Number of simultaneous Live connections on Axis recording device
        /// </summary>
        public int LiveStreamCount
        {
            get
            {
                // LiveStreamCount and WarningLevel are both 32-bit, so they can be compared
                // directly, e.g. 12 against 10 means the count is 2 over the threshold.
                return Parameters["LiveStreamCount"].AsNumeric32Bit();
            }
            set
            {
                // No check ties LiveStreamCount to WarningLevel here; a count below the level is
                // stored as given.
                Parameters["LiveStreamCount"].SetAsNumeric32Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'WarningLevel' exists
        /// </summary>
        public bool WarningLevelExists()
        {
            return Parameters["WarningLevel"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'WarningLevel' Configured client connection threshold for capacity warning
        /// </summary>
        public int WarningLevel
        {
            get
            {
                // WarningLevel is read as stored; zero or negative values are not rejected.
                return Parameters["WarningLevel"].AsNumeric32Bit();
            }
            set
            {
                Parameters["WarningLevel"].SetAsNumeric32Bit(value);
            }
        }
     }
}
