/*
 * Exposes the parameters of an action created under the type name LogBarcodeID as typed properties
 * over the inherited Parameters collection. Its keys match LogBarcodeData except that ID replaces
 * Barcode, and ID2 and a string Type are added. Each property moves one key through the accessor
 * for its type, and each paired method returns that key's Exists result. The getters never call
 * Exists themselves.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    public class LogBarcodeID : ElleviaAction
    {

        /// <summary>
        /// Writes ID through its setter after the base is created under the type name; no other key
        /// is written here.
        /// </summary>
        public LogBarcodeID(System.String ID)
            : base("LogBarcodeID")
        {
            this.ID = ID;
        }

        public LogBarcodeID()
            : base("LogBarcodeID")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LogBarcodeID(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool IDExists()
        {
            return Parameters["ID"].Exists();
        }

        public System.String ID
        {
            // ID and ID2 are separate string keys: setting ID does not fill ID2, and nothing here
            // relates Hash to either of them.
            get { return Parameters["ID"].AsString(); }
            set { Parameters["ID"].SetAsString(value); }
        }
        public bool HashExists()
        {
            return Parameters["Hash"].Exists();
        }

        public System.Int64 Hash
        {
            get { return Parameters["Hash"].AsNumeric64Bit(); }
            set { Parameters["Hash"].SetAsNumeric64Bit(value); }
        }
        public bool ID2Exists()
        {
            return Parameters["ID2"].Exists();
        }

        public System.String ID2
        {
            get { return Parameters["ID2"].AsString(); }
            set { Parameters["ID2"].SetAsString(value); }
        }
        public bool TypeExists()
        {
            return Parameters["Type"].Exists();
        }

        public System.String Type
        {
            // Type is stored as free text here, unlike the enum-backed Type of LenelAccessEvent,
            // so any string is accepted.
            get { return Parameters["Type"].AsString(); }
            set { Parameters["Type"].SetAsString(value); }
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
            // AreaID uses the 64-bit accessor, so a value beyond the Int32 range, such as
            // 5,000,000,000, is kept whole.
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
            // Channel keeps its TPlcMediaChannelID type through the media-channel accessors.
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
