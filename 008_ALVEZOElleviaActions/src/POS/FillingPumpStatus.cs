/*
 * Carries the state of one filling pump as an ElleviaAction named "FillingPumpStatus", storing
 * every value in the inherited Parameters collection under a string key. The constructors either
 * set the four core entries, create an empty action, or hand an existing IGCoreAction to the base
 * class. Amount, Price and Details are extra entries that no constructor here assigns, so callers
 * should test their Exists methods before relying on them.
 */
namespace ALVEZO.Ellevia.Actions.POS
{
    using global::System;
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class FillingPumpStatus : ElleviaAction
    {
        /// <summary>
        /// Sets TerminalName, TimeStamp, PumpNo and Status in that order through their setters;
        /// this code leaves Amount, Price and Details untouched.
        /// </summary>
        public FillingPumpStatus(string TerminalName, DateTimeOffset TimeStamp, int PumpNo, PlcPumpStatus Status)
            : base("FillingPumpStatus")
        {
            this.TerminalName = TerminalName;
            this.TimeStamp = TimeStamp;
            this.PumpNo = PumpNo;
            this.Status = Status;
        }

        public FillingPumpStatus()
            : base("FillingPumpStatus")
        {
        }

        public FillingPumpStatus(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool TerminalNameExists()
        {
            return (Parameters["TerminalName"].Exists());
        }

        public string TerminalName
        {
            get
            {
                return Parameters["TerminalName"].AsString();
            }

            set
            {
                Parameters["TerminalName"].SetAsString(value);
            }
        }
        public bool TimeStampExists()
        {
            return (Parameters["TimeStamp"].Exists());
        }

        public DateTimeOffset TimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].AsDateTime();
            }

            set
            {
                Parameters["TimeStamp"].SetAsDateTime(value);
            }
        }
        public bool PumpNoExists()
        {
            return (Parameters["PumpNo"].Exists());
        }

        /// <summary>
        /// Stored through the 32-bit numeric accessors, matching the int type of the property.
        /// </summary>
        public int PumpNo
        {
            get
            {
                return Parameters["PumpNo"].AsNumeric32Bit();
            }

            set
            {
                Parameters["PumpNo"].SetAsNumeric32Bit(value);
            }
        }
        public bool StatusExists()
        {
            return (Parameters["Status"].Exists());
        }

        /// <summary>
        /// The getter casts the stored integer back to PlcPumpStatus, and the setter stores the
        /// enum's integer value and passes ParameterFlag.EnumPlcPumpStatus with it. An integer that
        /// is not a defined member still casts to PlcPumpStatus without error.
        /// </summary>
        public PlcPumpStatus Status
        {
            get
            {
                return (PlcPumpStatus)Parameters["Status"].AsEnum();
            }

            set
            {
                Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumPlcPumpStatus);
            }
        }
        public bool AmountExists()
        {
            return (Parameters["Amount"].Exists());
        }

        /// <summary>
        /// Amount and Price both use the floating-point accessors and map to double.
        /// </summary>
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
        public bool PriceExists()
        {
            return (Parameters["Price"].Exists());
        }

        public double Price
        {
            get
            {
                return Parameters["Price"].AsNumericFloat();
            }

            set
            {
                Parameters["Price"].SetAsNumericFloat(value);
            }
        }
        public bool DetailsExists()
        {
            return (Parameters["Details"].Exists());
        }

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
    }
}
