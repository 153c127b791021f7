using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "KeepAliveSignal" action reporting whether a connection to a device is alive.
    /// </summary>
    public class KeepAliveSignal: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Type">Type of connection (GSC or device)</param>
        /// <param name="Address">Device Address or Name</param>
        /// <param name="ConnectionAlive">Connection state</param>
        public KeepAliveSignal(ALVEZO.Ellevia.PLC.Enums.KeepAliveDeviceType Type, string Address, bool ConnectionAlive) : base("KeepAliveSignal")
        {
            // All three parameters are written, so a constructed signal is complete.
            this.Type = Type;
            this.Address = Address;
            this.ConnectionAlive = ConnectionAlive;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public KeepAliveSignal() : base("KeepAliveSignal")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public KeepAliveSignal(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Type' exists
        /// </summary>
        public bool TypeExists()
        {
            return Parameters["Type"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Type' EnumKeepAliveDeviceType
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.KeepAliveDeviceType Type
        {
            get
            {
                // Undefined KeepAliveDeviceType integers survive the cast unchanged.
                return (ALVEZO.Ellevia.PLC.Enums.KeepAliveDeviceType)Parameters["Type"].AsEnum();
            }
            set
            {
                // Keep this flag matched to KeepAliveDeviceType, or readers see a wrongly typed
                // enum.
                Parameters["Type"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumKeepAliveDeviceType);
            }
        }

        /// <summary>
        /// Check if Parameter 'Address' exists
        /// </summary>
        public bool AddressExists()
        {
            return Parameters["Address"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Address' Device Address or Name
        /// </summary>
        public string Address
        {
            get
            {
                // Address may hold either an address or a name; no format is enforced here.
                return Parameters["Address"].AsString();
            }
            set
            {
                Parameters["Address"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ConnectionAlive' exists
        /// </summary>
        public bool ConnectionAliveExists()
        {
            return Parameters["ConnectionAlive"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ConnectionAlive' Connection state
        /// </summary>
        public bool ConnectionAlive
        {
            get
            {
                // Check ConnectionAliveExists first, since false here cannot be told apart from an
                // absent value.
                return Parameters["ConnectionAlive"].AsBoolean();
            }
            set
            {
                Parameters["ConnectionAlive"].SetAsBoolean(value);
            }
        }
     }
}
