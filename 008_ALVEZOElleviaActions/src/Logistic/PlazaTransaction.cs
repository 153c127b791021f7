/*
 * Exposes the parameters of an action created under the type name PlazaTransaction as typed
 * properties over the inherited Parameters collection. Most values are strings, with JobNo and
 * TrxnNo as 32-bit integers, CommonTrxnNo as a 64-bit integer and BOJDateTime as a DateTimeOffset.
 * No constructor sets values, so every parameter is written through its property after
 * construction. Each property has a method that returns its key's Exists result.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    public class PlazaTransaction : ElleviaAction
    {

        /// <summary>
        /// Creates the action under its type name and writes no parameter.
        /// </summary>
        public PlazaTransaction()
            : base("PlazaTransaction")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public PlazaTransaction(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool HeaderDataExists()
        {
            return Parameters["HeaderData"].Exists();
        }

        public System.String HeaderData
        {
            get { return Parameters["HeaderData"].AsString(); }
            // HeaderData and OtherData are each held as a single string that nothing here splits
            // or parses.
            set { Parameters["HeaderData"].SetAsString(value); }
        }
        public bool DataTypeExists()
        {
            return Parameters["DataType"].Exists();
        }

        public System.String DataType
        {
            get { return Parameters["DataType"].AsString(); }
            set { Parameters["DataType"].SetAsString(value); }
        }
        public bool PlazaNoExists()
        {
            return Parameters["PlazaNo"].Exists();
        }

        public System.String PlazaNo
        {
            get { return Parameters["PlazaNo"].AsString(); }
            set { Parameters["PlazaNo"].SetAsString(value); }
        }
        public bool LaneNoExists()
        {
            return Parameters["LaneNo"].Exists();
        }

        public System.String LaneNo
        {
            get { return Parameters["LaneNo"].AsString(); }
            set { Parameters["LaneNo"].SetAsString(value); }
        }
        public bool JobNoExists()
        {
            return Parameters["JobNo"].Exists();
        }

        public System.Int32 JobNo
        {
            // JobNo and TrxnNo are 32-bit, so a number such as 5,000,000,000 fits only in the
            // 64-bit CommonTrxnNo.
            get { return Parameters["JobNo"].AsNumeric32Bit(); }
            set { Parameters["JobNo"].SetAsNumeric32Bit(value); }
        }
        public bool CommonTrxnNoExists()
        {
            return Parameters["CommonTrxnNo"].Exists();
        }

        public System.Int64 CommonTrxnNo
        {
            get { return Parameters["CommonTrxnNo"].AsNumeric64Bit(); }
            set { Parameters["CommonTrxnNo"].SetAsNumeric64Bit(value); }
        }
        public bool TrxnNoExists()
        {
            return Parameters["TrxnNo"].Exists();
        }

        public System.Int32 TrxnNo
        {
            get { return Parameters["TrxnNo"].AsNumeric32Bit(); }
            set { Parameters["TrxnNo"].SetAsNumeric32Bit(value); }
        }
        public bool BOJDateTimeExists()
        {
            return Parameters["BOJDateTime"].Exists();
        }

        public S.DateTimeOffset BOJDateTime
        {
            // BOJDateTime is stored as a date-time value, while OperationalDate below is plain
            // text, and neither is converted into the other here.
            get { return Parameters["BOJDateTime"].AsDateTime(); }
            set { Parameters["BOJDateTime"].SetAsDateTime(value); }
        }
        public bool OperationalDateExists()
        {
            return Parameters["OperationalDate"].Exists();
        }

        public System.String OperationalDate
        {
            // No date format is checked on OperationalDate, so any string is accepted by the
            // setter.
            get { return Parameters["OperationalDate"].AsString(); }
            set { Parameters["OperationalDate"].SetAsString(value); }
        }
        public bool JobTypeExists()
        {
            return Parameters["JobType"].Exists();
        }

        public System.String JobType
        {
            get { return Parameters["JobType"].AsString(); }
            set { Parameters["JobType"].SetAsString(value); }
        }
        public bool LaneTypeExists()
        {
            return Parameters["LaneType"].Exists();
        }

        public System.String LaneType
        {
            get { return Parameters["LaneType"].AsString(); }
            set { Parameters["LaneType"].SetAsString(value); }
        }
        public bool OperationModeExists()
        {
            return Parameters["OperationMode"].Exists();
        }

        public System.String OperationMode
        {
            // JobType, LaneType and OperationMode are strings, and this class enforces no set of
            // allowed values for them.
            get { return Parameters["OperationMode"].AsString(); }
            set { Parameters["OperationMode"].SetAsString(value); }
        }
        public bool OtherDataExists()
        {
            return Parameters["OtherData"].Exists();
        }

        public System.String OtherData
        {
            get { return Parameters["OtherData"].AsString(); }
            set { Parameters["OtherData"].SetAsString(value); }
        }

    }

}
