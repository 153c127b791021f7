/*
 * Exposes a barcode reading as an ElleviaAction named "BarcodeData", whose ReaderName, TimeStamp
 * and Barcode properties read and write entries of the inherited Parameters collection under
 * matching string keys. Each property has an Exists method, so a caller can check for the entry
 * before reading it.
 */
namespace ALVEZO.Ellevia.Actions.POS
{
    using global::System;
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;

    public class BarcodeData : ElleviaAction
    {
        /// <summary>
        /// Assigns each argument through its property setter, so the value lands in Parameters
        /// under that property's key.
        /// </summary>
        public BarcodeData(string ReaderName, DateTimeOffset TimeStamp, string Barcode)
            : base("BarcodeData")
        {
            this.ReaderName = ReaderName;
            this.TimeStamp = TimeStamp;
            this.Barcode = Barcode;
        }

        public BarcodeData()
            : base("BarcodeData")
        {
        }

        /// <summary>
        /// Hands an existing IGCoreAction to the base class instead of a name; its values are then
        /// read through the same keys.
        /// </summary>
        public BarcodeData(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool ReaderNameExists()
        {
            return (Parameters["ReaderName"].Exists());
        }

        public string ReaderName
        {
            get
            {
                return Parameters["ReaderName"].AsString();
            }

            set
            {
                Parameters["ReaderName"].SetAsString(value);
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
        public bool BarcodeExists()
        {
            return (Parameters["Barcode"].Exists());
        }

        public string Barcode
        {
            get
            {
                return Parameters["Barcode"].AsString();
            }

            set
            {
                Parameters["Barcode"].SetAsString(value);
            }
        }
    }
}
