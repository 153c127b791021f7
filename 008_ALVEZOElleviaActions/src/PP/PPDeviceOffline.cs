/*
 * Signals that a device at an address on an interface went offline, as an ElleviaAction named
 * "PPDeviceOffline" holding InterfaceID and DeviceAddress in the inherited Parameters collection.
 * Its members mirror PPDeviceOnline; only the action name differs.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPDeviceOffline : ElleviaAction
    {
        /// <summary>
        /// Writes both entries, so this class has no property left unassigned by this constructor.
        /// </summary>
        public PPDeviceOffline(string InterfaceID, int DeviceAddress)
            : base("PPDeviceOffline")
        {
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
        }

        public PPDeviceOffline()
            : base("PPDeviceOffline")
        {
        }

        public PPDeviceOffline(IGCoreAction nativeAction)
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
        /// A 32-bit numeric entry; the address is passed through without validation here.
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
