/*
 * Exposes the parameters of an action created under the type name LogNPRRecognition as typed
 * properties over the inherited Parameters collection. PlateNo, Country and Category are strings,
 * Hash is 64-bit, Channel is a media channel, TimeStamp is a DateTimeOffset and Restriction is an
 * enum. Each property has a method that returns its key's Exists result, and the getters do not
 * call it.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    public class LogNPRRecognition : ElleviaAction
    {

        /// <summary>
        /// Writes PlateNo through its setter after the base is created under the type name; Hash is
        /// not derived from it here.
        /// </summary>
        public LogNPRRecognition(System.String PlateNo)
            : base("LogNPRRecognition")
        {
            this.PlateNo = PlateNo;
        }

        public LogNPRRecognition()
            : base("LogNPRRecognition")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LogNPRRecognition(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool PlateNoExists()
        {
            return Parameters["PlateNo"].Exists();
        }

        public System.String PlateNo
        {
            get { return Parameters["PlateNo"].AsString(); }
            set { Parameters["PlateNo"].SetAsString(value); }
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
        public bool CountryExists()
        {
            return Parameters["Country"].Exists();
        }

        public System.String Country
        {
            get { return Parameters["Country"].AsString(); }
            set { Parameters["Country"].SetAsString(value); }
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
        public bool RestrictionExists()
        {
            return Parameters["Restriction"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.PlcNPRRestriction Restriction
        {
            // The getter casts the stored integer back to PlcNPRRestriction without checking that
            // it names a defined member, and the setter stores the underlying Int32 with the
            // EnumPlcNPRRestriction flag.
            get { return (ALVEZO.Ellevia.PLC.Enums.PlcNPRRestriction)Parameters["Restriction"].AsEnum(); }
            set { Parameters["Restriction"].SetAsEnum((System.Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcNPRRestriction); }
        }
        public bool CategoryExists()
        {
            return Parameters["Category"].Exists();
        }

        public System.String Category
        {
            // Category is free text and separate from the enum-typed Restriction.
            get { return Parameters["Category"].AsString(); }
            set { Parameters["Category"].SetAsString(value); }
        }

    }

}
