/*
 * Exposes an action named "CustomActionEx" as sixteen generic typed slots: four 64-bit integers,
 * four 32-bit integers, four strings, two date-time offsets and two doubles, labelled A to D or A
 * and B. Each slot is a property over the inherited Parameters collection under a key equal to the
 * property name, with its own ...Exists method for that key. The code gives no slot a meaning of
 * its own; sender and reader must agree on what each slot holds.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class CustomActionEx : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Takes the sixteen values grouped by type and writes them in the same order through the
        /// setters, so every slot key has been written afterwards. Because many arguments share a
        /// type, swapping two of them compiles without complaint; named arguments at call sites
        /// make the mapping visible.
        /// </summary>
        public CustomActionEx(long Int64FieldA, long Int64FieldB, long Int64FieldC, long Int64FieldD,
                              int Int32FieldA, int Int32FieldB, int Int32FieldC, int Int32FieldD,
                              string StringFieldA, string StringFieldB, string StringFieldC, string StringFieldD,
                              global::System.DateTimeOffset DateFieldA, global::System.DateTimeOffset DateFieldB,
                              double DoubleFieldA, double DoubleFieldB) : base("CustomActionEx")
        {

            this.Int64FieldA = Int64FieldA;

            this.Int64FieldB = Int64FieldB;

            this.Int64FieldC = Int64FieldC;

            this.Int64FieldD = Int64FieldD;


            this.Int32FieldA = Int32FieldA;

            this.Int32FieldB = Int32FieldB;

            this.Int32FieldC = Int32FieldC;

            this.Int32FieldD = Int32FieldD;


            this.StringFieldA = StringFieldA;

            this.StringFieldB = StringFieldB;

            this.StringFieldC = StringFieldC;

            this.StringFieldD = StringFieldD;


            this.DateFieldA = DateFieldA;

            this.DateFieldB = DateFieldB;


            this.DoubleFieldA = DoubleFieldA;

            this.DoubleFieldB = DoubleFieldB;
        }

        /// <summary>
        /// Sets no slot itself; a slot never assigned later can be detected with its ...Exists
        /// method.
        /// </summary>
        public CustomActionEx() : base("CustomActionEx") { }
        /// <summary>
        /// Wraps an existing native action passed to the base; check ...Exists before trusting a
        /// slot read from it.
        /// </summary>
        public CustomActionEx(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) {}


        public bool Int64FieldAExists()
        {

            return Parameters["Int64FieldA"].Exists();
        }

        public long Int64FieldA
        {
            get
            {
                // The 64-bit slots use the AsNumeric64Bit and SetAsNumeric64Bit pair, a different
                // pair from the 32-bit slots, so a slot's width must be changed in getter and
                // setter together.
                return Parameters["Int64FieldA"].AsNumeric64Bit();
            }
            set
            {
                Parameters["Int64FieldA"].SetAsNumeric64Bit(value);
            }
        }


        public bool Int64FieldBExists()
        {

            return Parameters["Int64FieldB"].Exists();
        }

        public long Int64FieldB
        {
            get
            {
                return Parameters["Int64FieldB"].AsNumeric64Bit();
            }
            set
            {
                Parameters["Int64FieldB"].SetAsNumeric64Bit(value);
            }
        }


        public bool Int64FieldCExists()
        {

            return Parameters["Int64FieldC"].Exists();
        }

        public long Int64FieldC
        {
            get
            {
                return Parameters["Int64FieldC"].AsNumeric64Bit();
            }
            set
            {
                Parameters["Int64FieldC"].SetAsNumeric64Bit(value);
            }
        }


        public bool Int64FieldDExists()
        {

            return Parameters["Int64FieldD"].Exists();
        }

        public long Int64FieldD
        {
            get
            {
                return Parameters["Int64FieldD"].AsNumeric64Bit();
            }
            set
            {
                Parameters["Int64FieldD"].SetAsNumeric64Bit(value);
            }
        }


        public bool Int32FieldAExists()
        {

            return Parameters["Int32FieldA"].Exists();
        }

        public int Int32FieldA
        {
            get
            {
                // The 32-bit slots read through AsNumeric32Bit; widening one to long would mean
                // switching both its accessors and its property type.
                return Parameters["Int32FieldA"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Int32FieldA"].SetAsNumeric32Bit(value);
            }
        }


        public bool Int32FieldBExists()
        {

            return Parameters["Int32FieldB"].Exists();
        }

        public int Int32FieldB
        {
            get
            {
                return Parameters["Int32FieldB"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Int32FieldB"].SetAsNumeric32Bit(value);
            }
        }


        public bool Int32FieldCExists()
        {

            return Parameters["Int32FieldC"].Exists();
        }

        public int Int32FieldC
        {
            get
            {
                return Parameters["Int32FieldC"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Int32FieldC"].SetAsNumeric32Bit(value);
            }
        }


        public bool Int32FieldDExists()
        {

            return Parameters["Int32FieldD"].Exists();
        }

        public int Int32FieldD
        {
            get
            {
                return Parameters["Int32FieldD"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Int32FieldD"].SetAsNumeric32Bit(value);
            }
        }


        public bool StringFieldAExists()
        {

            return Parameters["StringFieldA"].Exists();
        }

        public string StringFieldA
        {
            get
            {
                // String slots pass text straight to SetAsString and back from AsString; this
                // class does no null or length check of its own.
                return Parameters["StringFieldA"].AsString();
            }
            set
            {
                Parameters["StringFieldA"].SetAsString(value);
            }
        }


        public bool StringFieldBExists()
        {

            return Parameters["StringFieldB"].Exists();
        }

        public string StringFieldB
        {
            get
            {
                return Parameters["StringFieldB"].AsString();
            }
            set
            {
                Parameters["StringFieldB"].SetAsString(value);
            }
        }


        public bool StringFieldCExists()
        {

            return Parameters["StringFieldC"].Exists();
        }

        public string StringFieldC
        {
            get
            {
                return Parameters["StringFieldC"].AsString();
            }
            set
            {
                Parameters["StringFieldC"].SetAsString(value);
            }
        }


        public bool StringFieldDExists()
        {

            return Parameters["StringFieldD"].Exists();
        }

        public string StringFieldD
        {
            get
            {
                return Parameters["StringFieldD"].AsString();
            }
            set
            {
                Parameters["StringFieldD"].SetAsString(value);
            }
        }


        public bool DateFieldAExists()
        {

            return Parameters["DateFieldA"].Exists();
        }

        public global::System.DateTimeOffset DateFieldA
        {
            get
            {
                // Date slots are typed DateTimeOffset at this level and go through the AsDateTime
                // and SetAsDateTime pair, the same pair used for other time values in this
                // namespace.
                return Parameters["DateFieldA"].AsDateTime();
            }
            set
            {
                Parameters["DateFieldA"].SetAsDateTime(value);
            }
        }


        public bool DateFieldBExists()
        {

            return Parameters["DateFieldB"].Exists();
        }

        public global::System.DateTimeOffset DateFieldB
        {
            get
            {
                return Parameters["DateFieldB"].AsDateTime();
            }
            set
            {
                Parameters["DateFieldB"].SetAsDateTime(value);
            }
        }


        public bool DoubleFieldAExists()
        {

            return Parameters["DoubleFieldA"].Exists();
        }

        public double DoubleFieldA
        {
            get
            {
                // The two double slots use the AsNumericFloat and SetAsNumericFloat pair used for
                // fractional values throughout these actions.
                return Parameters["DoubleFieldA"].AsNumericFloat();
            }
            set
            {
                Parameters["DoubleFieldA"].SetAsNumericFloat(value);
            }
        }


        /// <summary>
        /// DoubleFieldB is the last slot the full constructor writes; adding a slot means adding a
        /// key, a property, an Exists method and a constructor argument together.
        /// </summary>
        public bool DoubleFieldBExists()
        {

            return Parameters["DoubleFieldB"].Exists();
        }

        public double DoubleFieldB
        {
            get
            {
                return Parameters["DoubleFieldB"].AsNumericFloat();
            }
            set
            {
                Parameters["DoubleFieldB"].SetAsNumericFloat(value);
            }
        }
    }

}
