/*
 * Exposes the parameters of an action created under the type name LogBarcodeDataLPS as typed
 * properties over the inherited Parameters collection. It carries the same barcode, hash, scanner,
 * area, channel, timestamp, order, shipment and item keys as LogBarcodeData. It adds
 * floating-point X, Y and Z, several 32-bit Lps values, an enum status and UserParam. Each
 * property reads and writes one key through the accessor for its type, and each has a method
 * returning that key's Exists result. Both classes derive directly from ElleviaAction and share no
 * other code, so a change to a shared key must be made in both.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    public class LogBarcodeDataLPS : ElleviaAction
    {

        /// <summary>
        /// Only Barcode is written at construction, through its setter; every other key, including
        /// the position and Lps values, is assigned afterwards.
        /// </summary>
        public LogBarcodeDataLPS(System.String Barcode)
            : base("LogBarcodeDataLPS")
        {
            this.Barcode = Barcode;
        }

        public LogBarcodeDataLPS()
            : base("LogBarcodeDataLPS")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LogBarcodeDataLPS(ElleviaPLC.IGCoreAction nativeAction)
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
            // AreaID here is 64-bit while LpsAreaID below is 32-bit, and they are separate keys,
            // so an area number above 2,147,483,647 fits only in AreaID.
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
        public bool XExists()
        {
            return Parameters["X"].Exists();
        }

        public System.Double X
        {
            // X, Y and Z are each an independent Double written and read with the float accessors;
            // setting one leaves the other two untouched.
            get { return Parameters["X"].AsNumericFloat(); }
            set { Parameters["X"].SetAsNumericFloat(value); }
        }
        public bool YExists()
        {
            return Parameters["Y"].Exists();
        }

        public System.Double Y
        {
            get { return Parameters["Y"].AsNumericFloat(); }
            set { Parameters["Y"].SetAsNumericFloat(value); }
        }
        public bool ZExists()
        {
            return Parameters["Z"].Exists();
        }

        public System.Double Z
        {
            get { return Parameters["Z"].AsNumericFloat(); }
            set { Parameters["Z"].SetAsNumericFloat(value); }
        }
        public bool LpsTagIDExists()
        {
            return Parameters["LpsTagID"].Exists();
        }

        public System.Int32 LpsTagID
        {
            get { return Parameters["LpsTagID"].AsNumeric32Bit(); }
            set { Parameters["LpsTagID"].SetAsNumeric32Bit(value); }
        }
        public bool LpsStatusExists()
        {
            return Parameters["LpsStatus"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.PlcLpsStatus LpsStatus
        {
            // The getter casts the stored integer back to PlcLpsStatus without checking that it
            // names a defined member, and the setter stores the underlying Int32 with the
            // EnumPlcLpsStatus flag.
            get { return (ALVEZO.Ellevia.PLC.Enums.PlcLpsStatus)Parameters["LpsStatus"].AsEnum(); }
            set { Parameters["LpsStatus"].SetAsEnum((System.Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcLpsStatus); }
        }
        public bool LpsCellIDExists()
        {
            return Parameters["LpsCellID"].Exists();
        }

        public System.Int32 LpsCellID
        {
            get { return Parameters["LpsCellID"].AsNumeric32Bit(); }
            set { Parameters["LpsCellID"].SetAsNumeric32Bit(value); }
        }
        public bool LpsAreaIDExists()
        {
            return Parameters["LpsAreaID"].Exists();
        }

        public System.Int32 LpsAreaID
        {
            get { return Parameters["LpsAreaID"].AsNumeric32Bit(); }
            set { Parameters["LpsAreaID"].SetAsNumeric32Bit(value); }
        }
        public bool UserParamExists()
        {
            return Parameters["UserParam"].Exists();
        }

        public System.Int32 UserParam
        {
            // UserParam is a plain 32-bit value, and this class neither reads nor sets it anywhere
            // else.
            get { return Parameters["UserParam"].AsNumeric32Bit(); }
            set { Parameters["UserParam"].SetAsNumeric32Bit(value); }
        }
        public bool OrderExists()
        {
            return Parameters["Order"].Exists();
        }

        public System.String Order
        {
            // Order, Shipment and Item are free strings, not parsed or checked against each other
            // here.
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
