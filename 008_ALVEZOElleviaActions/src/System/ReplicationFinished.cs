using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "ReplicationFinished" action, keyed by server name, server Guid and database Guid.
    /// </summary>
    public class ReplicationFinished: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ServerName">Vconfig Content ServerName</param>
        /// <param name="ServerGuid">Vconfig Content ServerGuid</param>
        /// <param name="DatabaseGuid">SMB Database Guid</param>
        public ReplicationFinished(string ServerName, Guid ServerGuid, Guid DatabaseGuid) : base("ReplicationFinished")
        {
            // All three identifiers are written, matching the ReplicationStarted and
            // ReplicationStopped wrappers.
            this.ServerName = ServerName;
            this.ServerGuid = ServerGuid;
            this.DatabaseGuid = DatabaseGuid;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ReplicationFinished() : base("ReplicationFinished")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public ReplicationFinished(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'ServerName' exists
        /// </summary>
        public bool ServerNameExists()
        {
            // Check presence before use on messages received from elsewhere.
            return Parameters["ServerName"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ServerName' Vconfig Content ServerName
        /// </summary>
        public string ServerName
        {
            get
            {
                // ServerName is free text; identify the server by ServerGuid rather than by name
                // where both exist.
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
                // ServerGuid and DatabaseGuid are distinct keys; swapping them still compiles
                // because both are Guid.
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
                // DatabaseGuid names the database being replicated, separate from the server that
                // hosts it.
                return Parameters["DatabaseGuid"].AsGuid();
            }
            set
            {
                Parameters["DatabaseGuid"].SetAsGuid(value);
            }
        }
     }
}
