/*
 * Reports the state of one numbered input on a device as an ElleviaAction named "PPDeviceInput",
 * with InterfaceID, DeviceAddress, Input and State stored as entries of the inherited Parameters
 * collection. The constructors either write all four through their setters, create an empty
 * action, or hand an existing IGCoreAction to the base class.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPDeviceInput : ElleviaAction
    {
        /// <summary>
        /// Arguments are applied in parameter order through the property setters.
        /// </summary>
        public PPDeviceInput(string InterfaceID, int DeviceAddress, int Input, PPAlarmState State)
            : base("PPDeviceInput")
        {
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
            this.Input = Input;
            this.State = State;
        }

        public PPDeviceInput()
            : base("PPDeviceInput")
        {
        }

        public PPDeviceInput(IGCoreAction nativeAction)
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
        public bool InputExists()
        {
            return (Parameters["Input"].Exists());
        }

        /// <summary>
        /// Input is a 32-bit numeric entry; no range check on the number happens here.
        /// </summary>
        public int Input
        {
            get
            {
                return Parameters["Input"].AsNumeric32Bit();
            }

            set
            {
                Parameters["Input"].SetAsNumeric32Bit(value);
            }
        }
        public bool StateExists()
        {
            return (Parameters["State"].Exists());
        }

        /// <summary>
        /// The input state reuses PPAlarmState and its ParameterFlag.EnumPPAlarmState flag, the
        /// same pairing the alarm actions use, rather than a separate input enum.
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
