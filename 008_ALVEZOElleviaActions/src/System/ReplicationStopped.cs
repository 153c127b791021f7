using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "ReplicationStopped" action with the same identifiers as the started and finished
    /// actions.
    /// </summary>
    public class ReplicationStopped: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ServerName">Vconfig Content ServerName</param>
        /// <param name="ServerGuid">Vconfig Content ServerGuid</param>
        /// <param name="DatabaseGuid">SMB Database Guid</param>
        public ReplicationStopped(string ServerName, Guid ServerGuid, Guid DatabaseGuid) : base("ReplicationStopped")
        {
            // All three identifiers are written, so a constructed message is complete.
            this.ServerName = ServerName;
            this.ServerGuid = ServerGuid;
            this.DatabaseGuid = DatabaseGuid;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ReplicationStopped() : base("ReplicationStopped")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public ReplicationStopped(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'ServerName' exists
        /// </summary>
        public bool ServerNameExists()
        {
            // Check presence before use on received messages.
            return Parameters["ServerName"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ServerName' Vconfig Content ServerName
        /// </summary>
        public string ServerName
        {
            get
            {
                // ServerName is free text; match servers by ServerGuid where possible.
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
                // ServerGuid and DatabaseGuid share a type, so their keys must stay distinct.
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
                // DatabaseGuid identifies the database, separate from the server that hosts it.
                return Parameters["DatabaseGuid"].AsGuid();
            }
            set
            {
                Parameters["DatabaseGuid"].SetAsGuid(value);
            }
        }
     }
}
