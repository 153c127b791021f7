/*
 * Represents a point-of-sale record as an ElleviaAction named "POSData": POSName and TimeStamp
 * identify the source, Article, Price, Units and PricePerUnit describe an item, and Line1 to Line5
 * hold five separate text lines. Every value lives in the inherited Parameters collection under a
 * key equal to the property name, and each property has a matching Exists method. The two-argument
 * constructor writes only POSName and TimeStamp, so the item and line entries must be set through
 * their properties. A third constructor hands an existing IGCoreAction to the base class.
 */
namespace ALVEZO.Ellevia.Actions.POS
{
    using global::System;
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;

    public class POSData : ElleviaAction
    {
        /// <summary>
        /// Leaves Article, Price, Units, PricePerUnit and Line1 to Line5 unassigned by this code.
        /// </summary>
        public POSData(string POSName, DateTimeOffset TimeStamp)
            : base("POSData")
        {
            this.POSName = POSName;
            this.TimeStamp = TimeStamp;
        }

        public POSData()
            : base("POSData")
        {
        }

        public POSData(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool POSNameExists()
        {
            return (Parameters["POSName"].Exists());
        }

        public string POSName
        {
            get
            {
                return Parameters["POSName"].AsString();
            }

            set
            {
                Parameters["POSName"].SetAsString(value);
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
        public bool ArticleExists()
        {
            return (Parameters["Article"].Exists());
        }

        /// <summary>
        /// Article is a free string; nothing here looks up or checks its content.
        /// </summary>
        public string Article
        {
            get
            {
                return Parameters["Article"].AsString();
            }

            set
            {
                Parameters["Article"].SetAsString(value);
            }
        }
        public bool PriceExists()
        {
            return (Parameters["Price"].Exists());
        }

        /// <summary>
        /// Price and PricePerUnit are separate entries and nothing here computes one from the
        /// other, so with Units 3 and PricePerUnit 2.5 the Price entry is whatever the caller
        /// stored, not 7.5.
        /// </summary>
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
        public bool UnitsExists()
        {
            return (Parameters["Units"].Exists());
        }

        /// <summary>
        /// A 32-bit numeric entry, so Units holds a whole count.
        /// </summary>
        public int Units
        {
            get
            {
                return Parameters["Units"].AsNumeric32Bit();
            }

            set
            {
                Parameters["Units"].SetAsNumeric32Bit(value);
            }
        }
        public bool PricePerUnitExists()
        {
            return (Parameters["PricePerUnit"].Exists());
        }

        /// <summary>
        /// Read and written with the floating-point accessors, like Price.
        /// </summary>
        public double PricePerUnit
        {
            get
            {
                return Parameters["PricePerUnit"].AsNumericFloat();
            }

            set
            {
                Parameters["PricePerUnit"].SetAsNumericFloat(value);
            }
        }
        public bool Line1Exists()
        {
            return (Parameters["Line1"].Exists());
        }

        /// <summary>
        /// Line1 to Line5 are five independent string entries with no shared array; a sixth line
        /// would need its own key, property and Exists method.
        /// </summary>
        public string Line1
        {
            get
            {
                return Parameters["Line1"].AsString();
            }

            set
            {
                Parameters["Line1"].SetAsString(value);
            }
        }
        public bool Line2Exists()
        {
            return (Parameters["Line2"].Exists());
        }

        public string Line2
        {
            get
            {
                return Parameters["Line2"].AsString();
            }

            set
            {
                Parameters["Line2"].SetAsString(value);
            }
        }
        public bool Line3Exists()
        {
            return (Parameters["Line3"].Exists());
        }

        public string Line3
        {
            get
            {
                return Parameters["Line3"].AsString();
            }

            set
            {
                Parameters["Line3"].SetAsString(value);
            }
        }
        public bool Line4Exists()
        {
            return (Parameters["Line4"].Exists());
        }

        public string Line4
        {
            get
            {
                return Parameters["Line4"].AsString();
            }

            set
            {
                Parameters["Line4"].SetAsString(value);
            }
        }
        public bool Line5Exists()
        {
            return (Parameters["Line5"].Exists());
        }

        public string Line5
        {
            get
            {
                return Parameters["Line5"].AsString();
            }

            set
            {
                Parameters["Line5"].SetAsString(value);
            }
        }
    }
}
