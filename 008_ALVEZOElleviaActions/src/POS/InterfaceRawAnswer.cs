/*
 * Holds a raw answer from a named interface as an ElleviaAction named "InterfaceRawAnswer", with
 * InterfaceName, TimeStamp and Data kept as string-keyed entries of the inherited Parameters
 * collection. It has the same shape as InterfaceRawData and differs only in the action name passed
 * to the base class.
 */
namespace ALVEZO.Ellevia.Actions.POS
{
    using global::System;
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;

    public class InterfaceRawAnswer : ElleviaAction
    {
        /// <summary>
        /// Writes all three entries through their setters, so no property of this class is left
        /// unassigned by this constructor.
        /// </summary>
        public InterfaceRawAnswer(string InterfaceName, DateTimeOffset TimeStamp, string Data)
            : base("InterfaceRawAnswer")
        {
            this.InterfaceName = InterfaceName;
            this.TimeStamp = TimeStamp;
            this.Data = Data;
        }

        public InterfaceRawAnswer()
            : base("InterfaceRawAnswer")
        {
        }

        public InterfaceRawAnswer(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool InterfaceNameExists()
        {
            return (Parameters["InterfaceName"].Exists());
        }

        public string InterfaceName
        {
            get
            {
                return Parameters["InterfaceName"].AsString();
            }

            set
            {
                Parameters["InterfaceName"].SetAsString(value);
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
        public bool DataExists()
        {
            return (Parameters["Data"].Exists());
        }

        /// <summary>
        /// Data is carried as a plain string; no parsing or encoding happens in this class.
        /// </summary>
        public string Data
        {
            get
            {
                return Parameters["Data"].AsString();
            }

            set
            {
                Parameters["Data"].SetAsString(value);
            }
        }
    }
}
