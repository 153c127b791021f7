/*
 * Describes an event at a gaming machine as an ElleviaAction named "GamingMachine", keeping
 * MachineLocation, Calltype, Amount, PlayerID, EventDateTime, CurrencyID and BankNumber as entries
 * of the inherited Parameters collection. The two-argument constructor fills only MachineLocation
 * and PlayerID; the rest are set afterwards through their properties, and each has an Exists check
 * for readers that receive a partly filled action. A third constructor hands an existing
 * IGCoreAction to the base class instead of a name.
 */
namespace ALVEZO.Ellevia.Actions.POS
{
    using global::System;
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;

    public class GamingMachine : ElleviaAction
    {
        /// <summary>
        /// Only these two entries are written here; Calltype, Amount, EventDateTime, CurrencyID and
        /// BankNumber are left for the caller to assign.
        /// </summary>
        public GamingMachine(string MachineLocation, string PlayerID)
            : base("GamingMachine")
        {
            this.MachineLocation = MachineLocation;
            this.PlayerID = PlayerID;
        }

        public GamingMachine()
            : base("GamingMachine")
        {
        }

        public GamingMachine(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool MachineLocationExists()
        {
            return (Parameters["MachineLocation"].Exists());
        }

        public string MachineLocation
        {
            get
            {
                return Parameters["MachineLocation"].AsString();
            }

            set
            {
                Parameters["MachineLocation"].SetAsString(value);
            }
        }
        public bool CalltypeExists()
        {
            return (Parameters["Calltype"].Exists());
        }

        /// <summary>
        /// The key is spelled "Calltype" with a lower-case t, and the getter, setter and Exists
        /// method must all use that same spelling.
        /// </summary>
        public string Calltype
        {
            get
            {
                return Parameters["Calltype"].AsString();
            }

            set
            {
                Parameters["Calltype"].SetAsString(value);
            }
        }
        public bool AmountExists()
        {
            return (Parameters["Amount"].Exists());
        }

        public double Amount
        {
            get
            {
                return Parameters["Amount"].AsNumericFloat();
            }

            set
            {
                Parameters["Amount"].SetAsNumericFloat(value);
            }
        }
        public bool PlayerIDExists()
        {
            return (Parameters["PlayerID"].Exists());
        }

        public string PlayerID
        {
            get
            {
                return Parameters["PlayerID"].AsString();
            }

            set
            {
                Parameters["PlayerID"].SetAsString(value);
            }
        }
        public bool EventDateTimeExists()
        {
            return (Parameters["EventDateTime"].Exists());
        }

        /// <summary>
        /// Read and written as a DateTimeOffset through the date-time accessors.
        /// </summary>
        public DateTimeOffset EventDateTime
        {
            get
            {
                return Parameters["EventDateTime"].AsDateTime();
            }

            set
            {
                Parameters["EventDateTime"].SetAsDateTime(value);
            }
        }
        public bool CurrencyIDExists()
        {
            return (Parameters["CurrencyID"].Exists());
        }

        /// <summary>
        /// Uses the 64-bit numeric accessors, matching the long type of the property.
        /// </summary>
        public long CurrencyID
        {
            get
            {
                return Parameters["CurrencyID"].AsNumeric64Bit();
            }

            set
            {
                Parameters["CurrencyID"].SetAsNumeric64Bit(value);
            }
        }
        public bool BankNumberExists()
        {
            return (Parameters["BankNumber"].Exists());
        }

        public string BankNumber
        {
            get
            {
                return Parameters["BankNumber"].AsString();
            }

            set
            {
                Parameters["BankNumber"].SetAsString(value);
            }
        }
    }
}
