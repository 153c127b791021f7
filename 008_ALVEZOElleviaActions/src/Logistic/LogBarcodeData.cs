/*
 * Exposes the parameters of an action created under the type name LogBarcodeData as typed
 * properties backed by the inherited Parameters collection. Strings, 64-bit integers, a
 * TPlcMediaChannelID and a DateTimeOffset are each read and written through the accessor for their
 * type. Each property has a method that returns the Exists result for its key. Only Barcode can be
 * set at construction, and every other value is assigned afterwards through its property.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    public class LogBarcodeData : ElleviaAction
    {

        /// <summary>
        /// Writes Barcode through its setter right after the base is created under the type name;
        /// Hash and the other keys are not written here.
        /// </summary>
        public LogBarcodeData(System.String Barcode)
            : base("LogBarcodeData")
        {
            this.Barcode = Barcode;
        }

        public LogBarcodeData()
            : base("LogBarcodeData")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LogBarcodeData(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool BarcodeExists()
        {
            return Parameters["Barcode"].Exists();
        }

        public System.String Barcode
        {
            get { return Parameters["Barcode"].AsString(); }
            set { Parameters["Barcode"].SetAsString(value); }
        }
        public bool HashExists()
        {
            return Parameters["Hash"].Exists();
        }

        public System.Int64 Hash
        {
            // Hash is a separate 64-bit parameter that nothing here computes from Barcode, so code
            // that sets Barcode must set Hash as well when it is needed.
            get { return Parameters["Hash"].AsNumeric64Bit(); }
            set { Parameters["Hash"].SetAsNumeric64Bit(value); }
        }
        public bool ScannerExists()
        {
            return Parameters["Scanner"].Exists();
        }

        public System.String Scanner
        {
            get { return Parameters["Scanner"].AsString(); }
            set { Parameters["Scanner"].SetAsString(value); }
        }
        public bool AreaIDExists()
        {
            return Parameters["AreaID"].Exists();
        }

        public System.Int64 AreaID
        {
            // AreaID and AreaName are independent keys, and setting one does not change the other.
            get { return Parameters["AreaID"].AsNumeric64Bit(); }
            set { Parameters["AreaID"].SetAsNumeric64Bit(value); }
        }
        public bool AreaNameExists()
        {
            return Parameters["AreaName"].Exists();
        }

        public System.String AreaName
        {
            get { return Parameters["AreaName"].AsString(); }
            set { Parameters["AreaName"].SetAsString(value); }
        }
        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        {
            // Channel goes through the media-channel accessors rather than a numeric one, which
            // keeps its TPlcMediaChannelID type on both read and write.
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
        public bool TimeStampExists()
        {
            return Parameters["TimeStamp"].Exists();
        }

        public S.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool OrderExists()
        {
            return Parameters["Order"].Exists();
        }

        public System.String Order
        {
            get { return Parameters["Order"].AsString(); }
            set { Parameters["Order"].SetAsString(value); }
        }
        public bool ShipmentExists()
        {
            return Parameters["Shipment"].Exists();
        }

        public System.String Shipment
        {
            get { return Parameters["Shipment"].AsString(); }
            set { Parameters["Shipment"].SetAsString(value); }
        }
        public bool ItemExists()
        {
            return Parameters["Item"].Exists();
        }

        public System.String Item
        {
            get { return Parameters["Item"].AsString(); }
            set { Parameters["Item"].SetAsString(value); }
        }

    }

}
