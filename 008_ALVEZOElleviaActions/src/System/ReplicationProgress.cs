using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "ReplicationProgress" action comparing the sample being replicated with the newest
    /// one available.
    /// </summary>
    public class ReplicationProgress: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ServerName">Vconfig Content ServerName</param>
        /// <param name="ServerGuid">Vconfig Content ServerGuid</param>
        /// <param name="DatabaseGuid">SMB Database Guid</param>
        /// <param name="CurrentSampleId">Id of current sample being replicated</param>
        /// <param name="CurrentSampleTime">Time stamp of current sample</param>
        /// <param name="ReadOnlyModeActive">Database was made read-only</param>
        /// <param name="NewestSampleId">Id of newest sample at replication server</param>
        /// <param name="NewestSampleTime">Time stamp of newest sample</param>
        public ReplicationProgress(string ServerName, Guid ServerGuid, Guid DatabaseGuid, long CurrentSampleId, DateTimeOffset CurrentSampleTime, bool ReadOnlyModeActive, long NewestSampleId, DateTimeOffset NewestSampleTime) : base("ReplicationProgress")
        {
            // The constructor writes all eight parameters, so every progress message it builds is
            // complete.
            this.ServerName = ServerName;
            this.ServerGuid = ServerGuid;
            this.DatabaseGuid = DatabaseGuid;
            // Current and newest sample IDs and times travel as separate pairs; keep each ID with
            // its own time.
            this.CurrentSampleId = CurrentSampleId;
            this.CurrentSampleTime = CurrentSampleTime;
            // ReadOnlyModeActive is set alongside progress, so one message reports both state and
            // position.
            this.ReadOnlyModeActive = ReadOnlyModeActive;
            this.NewestSampleId = NewestSampleId;
            this.NewestSampleTime = NewestSampleTime;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ReplicationProgress() : base("ReplicationProgress")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public ReplicationProgress(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'ServerName' exists
        /// </summary>
        public bool ServerNameExists()
        {
            // Messages from a native action may lack any of these parameters; check each one
            // before use.
            return Parameters["ServerName"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ServerName' Vconfig Content ServerName
        /// </summary>
        public string ServerName
        {
            get
            {
                return Parameters["ServerName"].AsString();
            }
            set
            {
                Parameters["ServerName"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ServerGuid' exists
        /// </summary>
        public bool ServerGuidExists()
        {
            return Parameters["ServerGuid"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ServerGuid' Vconfig Content ServerGuid
        /// </summary>
        public Guid ServerGuid
        {
            get
            {
                // ServerGuid and DatabaseGuid share the Guid type, so the keys must not be
                // swapped.
                return Parameters["ServerGuid"].AsGuid();
            }
            set
            {
                Parameters["ServerGuid"].SetAsGuid(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'DatabaseGuid' exists
        /// </summary>
        public bool DatabaseGuidExists()
        {
            return Parameters["DatabaseGuid"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'DatabaseGuid' SMB Database Guid
        /// </summary>
        public Guid DatabaseGuid
        {
            get
            {
                return Parameters["DatabaseGuid"].AsGuid();
            }
            set
            {
                Parameters["DatabaseGuid"].SetAsGuid(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'CurrentSampleId' exists
        /// </summary>
        public bool CurrentSampleIdExists()
        {
            return Parameters["CurrentSampleId"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'CurrentSampleId' Id of current sample being replicated
        /// </summary>
        public long CurrentSampleId
        {
            get
            {
                // CurrentSampleId is 64-bit; the gap to NewestSampleId gives the backlog, e.g.
                // 1500 against 2000 leaves 500 samples.
                return Parameters["CurrentSampleId"].AsNumeric64Bit();
            }
            set
            {
                // Nothing here enforces CurrentSampleId not exceeding NewestSampleId.
                Parameters["CurrentSampleId"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'CurrentSampleTime' exists
        /// </summary>
        public bool CurrentSampleTimeExists()
        {
            return Parameters["CurrentSampleTime"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'CurrentSampleTime' Time stamp of current sample
        /// </summary>
        public DateTimeOffset CurrentSampleTime
        {
            get
            {
                // Both sample times keep their offsets, so compare them as DateTimeOffset rather
                // than by local clock value.
                return Parameters["CurrentSampleTime"].AsDateTime();
            }
            set
            {
                Parameters["CurrentSampleTime"].SetAsDateTime(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ReadOnlyModeActive' exists
        /// </summary>
        public bool ReadOnlyModeActiveExists()
        {
            return Parameters["ReadOnlyModeActive"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ReadOnlyModeActive' Database was made read-only
        /// </summary>
        public bool ReadOnlyModeActive
        {
            get
            {
                // A false value cannot be told apart from an absent one without
                // ReadOnlyModeActiveExists.
                return Parameters["ReadOnlyModeActive"].AsBoolean();
            }
            set
            {
                Parameters["ReadOnlyModeActive"].SetAsBoolean(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'NewestSampleId' exists
        /// </summary>
        public bool NewestSampleIdExists()
        {
            return Parameters["NewestSampleId"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'NewestSampleId' Id of newest sample at replication server
        /// </summary>
        public long NewestSampleId
        {
            get
            {
                // NewestSampleId is the upper bound that CurrentSampleId moves toward.
                return Parameters["NewestSampleId"].AsNumeric64Bit();
            }
            set
            {
                Parameters["NewestSampleId"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'NewestSampleTime' exists
        /// </summary>
        public bool NewestSampleTimeExists()
        {
            return Parameters["NewestSampleTime"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'NewestSampleTime' Time stamp of newest sample
        /// </summary>
        public DateTimeOffset NewestSampleTime
        {
            get
            {
                // The time gap between NewestSampleTime and CurrentSampleTime shows the
                // replication lag, e.g. 10:05 against 10:00 is five minutes.
                return Parameters["NewestSampleTime"].AsDateTime();
            }
            set
            {
                Parameters["NewestSampleTime"].SetAsDateTime(value);
            }
        }
     }
}
