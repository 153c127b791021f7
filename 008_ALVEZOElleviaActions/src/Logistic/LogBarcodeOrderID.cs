/*
 * Exposes the parameters of an action created under the type name LogBarcodeOrderID as typed
 * properties over the inherited Parameters collection. It holds strings for scanner, area, order
 * and item, two 32-bit quantities, a DateTimeOffset, a 64-bit AreaID and a media channel. Each
 * property moves one key through its typed accessor, and each paired method returns that key's
 * Exists result. Unlike the barcode actions beside it, it has no Barcode or Hash key, and it can
 * be built with all nine values in one call.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    public class LogBarcodeOrderID : ElleviaAction
    {

        /// <summary>
        /// Writes the nine arguments through their setters in parameter order, so after this call
        /// every key this class defines has been written once.
        /// </summary>
        public LogBarcodeOrderID(System.String Scanner, System.String Area, System.String Order, System.String Item, System.Int32 ItemOrderQty, System.Int32 ActualItemQty, S.DateTimeOffset TimeStamp, System.Int64 AreaID, ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel)
            : base("LogBarcodeOrderID")
        {
            this.Scanner = Scanner;
            this.Area = Area;
            this.Order = Order;
            this.Item = Item;
            this.ItemOrderQty = ItemOrderQty;
            this.ActualItemQty = ActualItemQty;
            this.TimeStamp = TimeStamp;
            this.AreaID = AreaID;
            this.Channel = Channel;
        }

        /// <summary>
        /// Writes no parameter, so each value must be assigned through its property afterwards.
        /// </summary>
        public LogBarcodeOrderID()
            : base("LogBarcodeOrderID")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LogBarcodeOrderID(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool ScannerExists()
        {
            return Parameters["Scanner"].Exists();
        }

        public System.String Scanner
        {
            get { return Parameters["Scanner"].AsString(); }
            set { Parameters["Scanner"].SetAsString(value); }
        }
        public bool AreaExists()
        {
            return Parameters["Area"].Exists();
        }

        public System.String Area
        {
            get { return Parameters["Area"].AsString(); }
            set { Parameters["Area"].SetAsString(value); }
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
        public bool ItemExists()
        {
            return Parameters["Item"].Exists();
        }

        public System.String Item
        {
            get { return Parameters["Item"].AsString(); }
            set { Parameters["Item"].SetAsString(value); }
        }
        public bool ItemOrderQtyExists()
        {
            return Parameters["ItemOrderQty"].Exists();
        }

        public System.Int32 ItemOrderQty
        {
            // ItemOrderQty and ActualItemQty are independent and nothing here compares them, so a
            // shortfall such as 10 ordered and 7 actual is kept as two numbers for the caller to
            // compare.
            get { return Parameters["ItemOrderQty"].AsNumeric32Bit(); }
            set { Parameters["ItemOrderQty"].SetAsNumeric32Bit(value); }
        }
        public bool ActualItemQtyExists()
        {
            return Parameters["ActualItemQty"].Exists();
        }

        public System.Int32 ActualItemQty
        {
            get { return Parameters["ActualItemQty"].AsNumeric32Bit(); }
            set { Parameters["ActualItemQty"].SetAsNumeric32Bit(value); }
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
        public bool AreaIDExists()
        {
            return Parameters["AreaID"].Exists();
        }

        /// <summary>
        /// AreaID is 64-bit and separate from the string Area key, and setting one does not change
        /// the other.
        /// </summary>
        public System.Int64 AreaID
        {
            get { return Parameters["AreaID"].AsNumeric64Bit(); }
            set { Parameters["AreaID"].SetAsNumeric64Bit(value); }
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

    }

}
