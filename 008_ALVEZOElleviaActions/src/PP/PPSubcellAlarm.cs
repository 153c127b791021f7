/*
 * Reports an alarm on one subcell of a cable attached to a device, as an ElleviaAction named
 * "PPSubcellAlarm". InterfaceID and DeviceAddress locate the device, Cable and Subcell narrow it
 * down, and State gives the alarm state; all five are entries of the inherited Parameters
 * collection, each with an Exists check. The full constructor writes every entry, while the
 * IGCoreAction constructor hands an existing action to the base class.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPSubcellAlarm : ElleviaAction
    {
        public PPSubcellAlarm(string InterfaceID, int DeviceAddress, PPCableKind Cable, int Subcell, PPAlarmState State)
            : base("PPSubcellAlarm")
        {
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
            this.Cable = Cable;
            this.Subcell = Subcell;
            this.State = State;
        }

        public PPSubcellAlarm()
            : base("PPSubcellAlarm")
        {
        }

        public PPSubcellAlarm(IGCoreAction nativeAction)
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
        public bool CableExists()
        {
            return (Parameters["Cable"].Exists());
        }

        /// <summary>
        /// The setter stores the PPCableKind's integer value with ParameterFlag.EnumPPCableKind;
        /// the getter casts the stored integer back without checking that it is a defined member.
        /// </summary>
        public PPCableKind Cable
        {
            get
            {
                return (PPCableKind)Parameters["Cable"].AsEnum();
            }

            set
            {
                Parameters["Cable"].SetAsEnum((int)value, ParameterFlag.EnumPPCableKind);
            }
        }
        public bool SubcellExists()
        {
            return (Parameters["Subcell"].Exists());
        }

        /// <summary>
        /// Subcell is a plain 32-bit number, unlike Cable, which is stored as an enum entry.
        /// </summary>
        public int Subcell
        {
            get
            {
                return Parameters["Subcell"].AsNumeric32Bit();
            }

            set
            {
                Parameters["Subcell"].SetAsNumeric32Bit(value);
            }
        }
        public bool StateExists()
        {
            return (Parameters["State"].Exists());
        }

        /// <summary>
        /// Same integer-plus-flag pattern, using ParameterFlag.EnumPPAlarmState.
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
