/*
 * Wraps one action named "CANBusData" so its parameters can be read and written as typed
 * properties: a CAN bus data type, an ID, a description, a value with lower and upper limits, and
 * auxiliary text. Every property goes through the inherited Parameters collection under a fixed
 * string key equal to its name, and each has a matching ...Exists method for that key. An instance
 * is either built fresh with the name passed to the base, or built over an existing native action
 * handed to the base constructor. The getter, setter and Exists method of one field must use the
 * same key string; changing only one would split them onto different parameters.
 */
namespace ALVEZO.Ellevia.Actions.System
{


    public class CANBusData : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes all seven parameters through the property setters in argument order, so each key
        /// has been written once the constructor returns. No check is made that LowerLimit is at
        /// most UpperLimit or that Value lies between them.
        /// </summary>
        public CANBusData(ALVEZO.Ellevia.PLC.Enums.CANBusDataType Type, string ID, string Description,
                          double Value, double LowerLimit, double UpperLimit, string AuxillaryData) : base("CANBusData")
        {

            this.Type = Type;

            this.ID = ID;

            this.Description = Description;

            this.Value = Value;

            this.LowerLimit = LowerLimit;

            this.UpperLimit = UpperLimit;

            this.AuxillaryData = AuxillaryData;
        }

        /// <summary>
        /// Passes the same action name as the full constructor but sets no parameter itself, so
        /// callers fill only the properties they need.
        /// </summary>
        public CANBusData() : base("CANBusData") { }
        public CANBusData(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


        public bool TypeExists()
        {

            return Parameters["Type"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.CANBusDataType Type
        {
            get
            {
                // The stored value comes back as an integer and is cast to CANBusDataType; C# enum
                // casts do not validate, so an integer with no matching member still casts.
                return (ALVEZO.Ellevia.PLC.Enums.CANBusDataType)Parameters["Type"].AsEnum();
            }
            set
            {
                // Stores the member as its underlying int with the EnumCANBusDataType flag; the
                // getter casts back to the same enum, so flag and cast must change together.
                Parameters["Type"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumCANBusDataType);
            }
        }


        public bool IDExists()
        {

            return Parameters["ID"].Exists();
        }

        public string ID
        {
            get
            {
                return Parameters["ID"].AsString();
            }
            set
            {
                Parameters["ID"].SetAsString(value);
            }
        }


        public bool DescriptionExists()
        {

            return Parameters["Description"].Exists();
        }

        public string Description
        {
            get
            {
                return Parameters["Description"].AsString();
            }
            set
            {
                Parameters["Description"].SetAsString(value);
            }
        }



        public bool ValueExists()
        {

            return Parameters["Value"].Exists();
        }

        public double Value
        {
            get
            {
                return Parameters["Value"].AsNumericFloat();
            }
            set
            {
                Parameters["Value"].SetAsNumericFloat(value);
            }
        }



        public bool LowerLimitExists()
        {

            return Parameters["LowerLimit"].Exists();
        }

        public double LowerLimit
        {
            get
            {
                return Parameters["LowerLimit"].AsNumericFloat();
            }
            set
            {
                Parameters["LowerLimit"].SetAsNumericFloat(value);
            }
        }



        public bool UpperLimitExists()
        {

            return Parameters["UpperLimit"].Exists();
        }

        public double UpperLimit
        {
            get
            {
                return Parameters["UpperLimit"].AsNumericFloat();
            }
            set
            {
                Parameters["UpperLimit"].SetAsNumericFloat(value);
            }
        }


        public bool AuxillaryDataExists()
        {

            return Parameters["AuxillaryData"].Exists();
        }

        public string AuxillaryData
        {
            get
            {
                return Parameters["AuxillaryData"].AsString();
            }
            set
            {
                Parameters["AuxillaryData"].SetAsString(value);
            }
        }

    }

}
