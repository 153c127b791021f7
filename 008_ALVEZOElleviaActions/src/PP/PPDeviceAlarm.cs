/*
 * Reports an alarm from one device as an ElleviaAction named "PPDeviceAlarm": InterfaceID and
 * DeviceAddress locate the device, Sensor names the kind of sensor, and State gives the alarm
 * state. All four are entries of the inherited Parameters collection, and the full constructor
 * writes each of them through its setter.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPDeviceAlarm : ElleviaAction
    {
        public PPDeviceAlarm(string InterfaceID, int DeviceAddress, PPSensorKind Sensor, PPAlarmState State)
            : base("PPDeviceAlarm")
        {
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
            this.Sensor = Sensor;
            this.State = State;
        }

        public PPDeviceAlarm()
            : base("PPDeviceAlarm")
        {
        }

        public PPDeviceAlarm(IGCoreAction nativeAction)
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
        public bool SensorExists()
        {
            return (Parameters["Sensor"].Exists());
        }

        /// <summary>
        /// The setter stores the enum's integer value with ParameterFlag.EnumPPSensorKind; the
        /// getter casts the stored integer back, so any integer reads as a PPSensorKind even if it
        /// is not a defined member.
        /// </summary>
        public PPSensorKind Sensor
        {
            get
            {
                return (PPSensorKind)Parameters["Sensor"].AsEnum();
            }

            set
            {
                Parameters["Sensor"].SetAsEnum((int)value, ParameterFlag.EnumPPSensorKind);
            }
        }
        public bool StateExists()
        {
            return (Parameters["State"].Exists());
        }

        /// <summary>
        /// Follows the same pattern with ParameterFlag.EnumPPAlarmState; the flag passed must
        /// change together with the property's enum type.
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
