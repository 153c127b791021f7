/*
 * Carries a target state for one numbered output on a device, as an ElleviaAction named
 * "PPSetDeviceOutput" holding InterfaceID, DeviceAddress, Output and State in the inherited
 * Parameters collection. The full constructor writes all four entries through their setters; the
 * other two constructors create an empty action or hand an existing IGCoreAction to the base
 * class.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPSetDeviceOutput : ElleviaAction
    {
        public PPSetDeviceOutput(string InterfaceID, int DeviceAddress, int Output, PPAlarmState State)
            : base("PPSetDeviceOutput")
        {
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
            this.Output = Output;
            this.State = State;
        }

        public PPSetDeviceOutput()
            : base("PPSetDeviceOutput")
        {
        }

        public PPSetDeviceOutput(IGCoreAction nativeAction)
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
        public bool OutputExists()
        {
            return (Parameters["Output"].Exists());
        }

        /// <summary>
        /// Output is a 32-bit numeric entry and is not range-checked in this class.
        /// </summary>
        public int Output
        {
            get
            {
                return Parameters["Output"].AsNumeric32Bit();
            }

            set
            {
                Parameters["Output"].SetAsNumeric32Bit(value);
            }
        }
        public bool StateExists()
        {
            return (Parameters["State"].Exists());
        }

        /// <summary>
        /// The state is typed as PPAlarmState with ParameterFlag.EnumPPAlarmState, the same pairing
        /// PPDeviceInput uses for its reported state; the getter casts whatever integer is stored.
        /// </summary>
        public PPAlarmState State
        {
            get
            {
                return (PPAlarmState)Parameters["State"].AsEnum();
            }

            set
            {
                Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPPAlarmState);
            }
        }
    }
}
