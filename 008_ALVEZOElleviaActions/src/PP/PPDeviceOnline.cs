/*
 * Signals that a device at an address on an interface came online, as an ElleviaAction named
 * "PPDeviceOnline" holding InterfaceID and DeviceAddress in the inherited Parameters collection.
 * It matches PPDeviceOffline member for member except for the action name.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPDeviceOnline : ElleviaAction
    {
        public PPDeviceOnline(string InterfaceID, int DeviceAddress)
            : base("PPDeviceOnline")
        {
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
        }

        public PPDeviceOnline()
            : base("PPDeviceOnline")
        {
        }

        /// <summary>
        /// Hands an existing IGCoreAction to the base class instead of the fixed name.
        /// </summary>
        public PPDeviceOnline(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool InterfaceIDExists()
        {
            return (Parameters["InterfaceID"].Exists());
        }

        public string InterfaceID
        {
            get
            {
                return Parameters["InterfaceID"].AsString();
            }

            set
            {
                Parameters["InterfaceID"].SetAsString(value);
            }
        }
        public bool DeviceAddressExists()
        {
            return (Parameters["DeviceAddress"].Exists());
        }

        /// <summary>
        /// Read and written through the 32-bit numeric accessors under the key "DeviceAddress",
        /// without range checks.
        /// </summary>
        public int DeviceAddress
        {
            get
            {
                return Parameters["DeviceAddress"].AsNumeric32Bit();
            }

            set
            {
                Parameters["DeviceAddress"].SetAsNumeric32Bit(value);
            }
        }
    }
}
