using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "SetupChanged" action describing who changed which resource and how.
    /// </summary>
    public class SetupChanged: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="User">User name</param>
        /// <param name="Host">Client host name</param>
        /// <param name="Date">Time stamp</param>
        /// <param name="ResourceKind">Kind of resource</param>
        /// <param name="ResourceID">Resource id</param>
        /// <param name="ChangeKind">Kind of change</param>
        public SetupChanged(string User, string Host, DateTimeOffset Date, ALVEZO.Ellevia.PLC.Enums.PlcResourceKind ResourceKind, ALVEZO.Ellevia.PLC.TPlcEventTypeID ResourceID, ALVEZO.Ellevia.PLC.Enums.PlcResourceChangeKind ChangeKind) : base("SetupChanged")
        {
            // Details, ClientHost, ClientType and ClientAccount are not constructor arguments and
            // stay unset unless assigned.
            this.User = User;
            this.Host = Host;
            this.Date = Date;
            this.ResourceKind = ResourceKind;
            // ResourceID reuses the event-type form, not a plain number.
            this.ResourceID = ResourceID;
            this.ChangeKind = ChangeKind;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SetupChanged() : base("SetupChanged")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public SetupChanged(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'User' exists
        /// </summary>
        public bool UserExists()
        {
            // Each of these parameters may be missing on received messages; check presence before
            // use.
            return Parameters["User"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'User' User name
        /// </summary>
        public string User
        {
            get
            {
                // User is free text and is not validated here.
                return Parameters["User"].AsString();
            }
            set
            {
                Parameters["User"].SetAsString(value);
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
                // Host and ClientHost are separate keys; writing one does not fill the other.
                return Parameters["Host"].AsString();
            }
            set
            {
                Parameters["Host"].SetAsString(value);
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

        /// <summary>
        /// Check if Parameter 'ResourceKind' exists
        /// </summary>
        public bool ResourceKindExists()
        {
            return Parameters["ResourceKind"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ResourceKind' EnumPlcResourceKind
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcResourceKind ResourceKind
        {
            get
            {
                // Undefined PlcResourceKind integers pass through the cast unchanged.
                return (ALVEZO.Ellevia.PLC.Enums.PlcResourceKind)Parameters["ResourceKind"].AsEnum();
            }
            set
            {
                // The flag must name PlcResourceKind so the stored integer is typed correctly.
                Parameters["ResourceKind"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcResourceKind);
            }
        }

        /// <summary>
        /// Check if Parameter 'ResourceID' exists
        /// </summary>
        public bool ResourceIDExists()
        {
            return Parameters["ResourceID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ResourceID' EventType
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcEventTypeID ResourceID
        {
            get
            {
                // Uses the event-type accessor on both get and set.
                return Parameters["ResourceID"].AsEventType();
            }
            set
            {
                Parameters["ResourceID"].SetAsEventType(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ChangeKind' exists
        /// </summary>
        public bool ChangeKindExists()
        {
            return Parameters["ChangeKind"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ChangeKind' EnumPlcResourceChangeKind
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcResourceChangeKind ChangeKind
        {
            get
            {
                // The raw integer is cast without a range check.
                return (ALVEZO.Ellevia.PLC.Enums.PlcResourceChangeKind)Parameters["ChangeKind"].AsEnum();
            }
            set
            {
                // Keep this flag matched to PlcResourceChangeKind.
                Parameters["ChangeKind"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcResourceChangeKind);
            }
        }

        /// <summary>
        /// Check if Parameter 'Details' exists
        /// </summary>
        public bool DetailsExists()
        {
            // Details is optional text; check presence before relying on it.
            return Parameters["Details"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Details' additional information
        /// </summary>
        public string Details
        {
            get
            {
                return Parameters["Details"].AsString();
            }
            set
            {
                Parameters["Details"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ClientHost' exists
        /// </summary>
        public bool ClientHostExists()
        {
            // ClientHost is optional and separate from Host.
            return Parameters["ClientHost"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ClientHost' Client host responsible for change
        /// </summary>
        public string ClientHost
        {
            get
            {
                return Parameters["ClientHost"].AsString();
            }
            set
            {
                Parameters["ClientHost"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ClientType' exists
        /// </summary>
        public bool ClientTypeExists()
        {
            return Parameters["ClientType"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ClientType' EnumPlcClientType
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcClientType ClientType
        {
            get
            {
                // ClientType is optional, and the cast keeps undefined values.
                return (ALVEZO.Ellevia.PLC.Enums.PlcClientType)Parameters["ClientType"].AsEnum();
            }
            set
            {
                // The flag must name PlcClientType, matching the getter's cast.
                Parameters["ClientType"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcClientType);
            }
        }

        /// <summary>
        /// Check if Parameter 'ClientAccount' exists
        /// </summary>
        public bool ClientAccountExists()
        {
            return Parameters["ClientAccount"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ClientAccount' Windows account user responsible for change
        /// </summary>
        public string ClientAccount
        {
            get
            {
                // ClientAccount is optional text and separate from User.
                return Parameters["ClientAccount"].AsString();
            }
            set
            {
                Parameters["ClientAccount"].SetAsString(value);
            }
        }
     }
}
