/*
 * Reports an alarm for a zone as an ElleviaAction named "PPZoneAlarm", with ZoneID, InterfaceID,
 * DeviceAddress, Cable, Subcell and State stored in the inherited Parameters collection. It shares
 * Cable, Subcell and State with PPSubcellAlarm and adds ZoneID ahead of them. The full constructor
 * fills four entries and leaves Cable and Subcell unset, so readers should test CableExists and
 * SubcellExists before using them.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPZoneAlarm : ElleviaAction
    {
        /// <summary>
        /// ZoneID is written first, then InterfaceID, DeviceAddress and State; Cable and Subcell
        /// can only be set afterwards through their properties.
        /// </summary>
        public PPZoneAlarm(string ZoneID, string InterfaceID, int DeviceAddress, PPAlarmState State)
            : base("PPZoneAlarm")
        {
            this.ZoneID = ZoneID;
            this.InterfaceID = InterfaceID;
            this.DeviceAddress = DeviceAddress;
            this.State = State;
        }

        public PPZoneAlarm()
            : base("PPZoneAlarm")
        {
        }

        public PPZoneAlarm(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool ZoneIDExists()
        {
            return (Parameters["ZoneID"].Exists());
        }

        /// <summary>
        /// ZoneID is a string entry kept separately from InterfaceID.
        /// </summary>
        public string ZoneID
        {
            get
            {
                return Parameters["ZoneID"].AsString();
            }

            set
            {
                Parameters["ZoneID"].SetAsString(value);
            }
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
        /// Stored as an enum entry with ParameterFlag.EnumPPCableKind; the getter casts the stored
        /// integer back to PPCableKind.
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
        /// Uses ParameterFlag.EnumPPAlarmState, the same flag as the other PP alarm actions.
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
