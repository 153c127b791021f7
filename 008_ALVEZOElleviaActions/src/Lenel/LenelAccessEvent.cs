/*
 * Exposes the parameters of an action created under the type name LenelAccessEvent as typed
 * properties, holding no state of its own beyond the inherited Parameters collection, which is
 * keyed by string. Each property reads and writes one key through the accessor for its type:
 * string, 32-bit or 64-bit integer, boolean, DateTimeOffset, or an enum stored as an integer with
 * a flag. Each property has a matching method that returns the Exists result for the same key. The
 * getters never call Exists, so code that needs that result must call the method itself before
 * reading.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    using System = global::System;
    /// <summary>
    /// The System alias just above makes each System.String, System.Int32 and similar name here
    /// resolve to the framework types, whatever System members an enclosing namespace may declare.
    /// </summary>
    public class LenelAccessEvent : ElleviaAction
    {

        /// <summary>
        /// Creates the action under the type name and then writes Description through its setter,
        /// so the argument is stored in Parameters exactly as a later assignment would store it; no
        /// other key is written here.
        /// </summary>
        public LenelAccessEvent(System.String Description)
            : base("LenelAccessEvent")
        {
            this.Description = Description;
        }

        /// <summary>
        /// Creates the action under the same type name and writes no parameter; set the properties
        /// afterwards.
        /// </summary>
        public LenelAccessEvent()
            : base("LenelAccessEvent")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LenelAccessEvent(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool SubTypeExists()
        {
            // Each key literal is written out twice, in the Exists method and in the property, and
            // both must match exactly or they would address different parameters.
            return Parameters["SubType"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.LenelEventID SubType
        {
            // The stored integer is cast back to LenelEventID, and a C# enum cast accepts integers
            // that name no member, so an unexpected stored number comes back as an undefined enum
            // value rather than an error.
            get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventID)Parameters["SubType"].AsEnum(); }
            // The setter stores the enum's underlying Int32 together with the EnumLenelEventID
            // flag; AccessResult and Type below follow the same pattern, each with its own flag.
            set { Parameters["SubType"].SetAsEnum((System.Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumLenelEventID); }
        }
        public bool PanelExists()
        {
            return Parameters["Panel"].Exists();
        }

        public System.String Panel
        {
            get { return Parameters["Panel"].AsString(); }
            set { Parameters["Panel"].SetAsString(value); }
        }
        public bool DeviceExists()
        {
            return Parameters["Device"].Exists();
        }

        public System.String Device
        {
            get { return Parameters["Device"].AsString(); }
            set { Parameters["Device"].SetAsString(value); }
        }
        public bool SecondaryDeviceExists()
        {
            return Parameters["SecondaryDevice"].Exists();
        }

        public System.Int32 SecondaryDevice
        {
            // SecondaryDevice is numeric, unlike Panel and Device, which are stored as strings.
            get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
            set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
        }
        public bool CardNumberExists()
        {
            return Parameters["CardNumber"].Exists();
        }

        public System.Int64 CardNumber
        {
            // CardNumber uses the 64-bit accessor, so a value such as 3,000,000,000, above the
            // Int32 limit of 2,147,483,647, fits without truncation.
            get { return Parameters["CardNumber"].AsNumeric64Bit(); }
            set { Parameters["CardNumber"].SetAsNumeric64Bit(value); }
        }
        public bool AccessResultExists()
        {
            return Parameters["AccessResult"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.LenelAccessResult AccessResult
        {
            get { return (ALVEZO.Ellevia.PLC.Enums.LenelAccessResult)Parameters["AccessResult"].AsEnum(); }
            set { Parameters["AccessResult"].SetAsEnum((System.Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumLenelAccessResult); }
        }
        public bool TypeExists()
        {
            return Parameters["Type"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.LenelEventType Type
        {
            get { return (ALVEZO.Ellevia.PLC.Enums.LenelEventType)Parameters["Type"].AsEnum(); }
            set { Parameters["Type"].SetAsEnum((System.Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumLenelEventType); }
        }
        public bool DescriptionExists()
        {
            return Parameters["Description"].Exists();
        }

        public System.String Description
        {
            get { return Parameters["Description"].AsString(); }
            set { Parameters["Description"].SetAsString(value); }
        }
        public bool SerialNumberExists()
        {
            return Parameters["SerialNumber"].Exists();
        }

        public System.Int32 SerialNumber
        {
            get { return Parameters["SerialNumber"].AsNumeric32Bit(); }
            set { Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
        }
        public bool TimeStampExists()
        {
            return Parameters["TimeStamp"].Exists();
        }

        public S.DateTimeOffset TimeStamp
        {
            // Exposed as DateTimeOffset, so the value read back carries an offset from UTC along
            // with the clock time.
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool AreaEnteredIDExists()
        {
            return Parameters["AreaEnteredID"].Exists();
        }

        public System.Int32 AreaEnteredID
        {
            get { return Parameters["AreaEnteredID"].AsNumeric32Bit(); }
            set { Parameters["AreaEnteredID"].SetAsNumeric32Bit(value); }
        }
        public bool AreaExitedIDExists()
        {
            return Parameters["AreaExitedID"].Exists();
        }

        public System.Int32 AreaExitedID
        {
            get { return Parameters["AreaExitedID"].AsNumeric32Bit(); }
            set { Parameters["AreaExitedID"].SetAsNumeric32Bit(value); }
        }
        public bool AssetIDExists()
        {
            return Parameters["AssetID"].Exists();
        }

        public System.String AssetID
        {
            get { return Parameters["AssetID"].AsString(); }
            set { Parameters["AssetID"].SetAsString(value); }
        }
        public bool CardholderEnteredExists()
        {
            return Parameters["CardholderEntered"].Exists();
        }

        public System.Boolean CardholderEntered
        {
            // The boolean getters return a plain Boolean with no third value for an unset key, so
            // pair CardholderEntered, Duress and IsReadableCard with their Exists methods when
            // that difference matters.
            get { return Parameters["CardholderEntered"].AsBoolean(); }
            set { Parameters["CardholderEntered"].SetAsBoolean(value); }
        }
        public bool DuressExists()
        {
            return Parameters["Duress"].Exists();
        }

        public System.Boolean Duress
        {
            get { return Parameters["Duress"].AsBoolean(); }
            set { Parameters["Duress"].SetAsBoolean(value); }
        }
        public bool ElevatorFloorExists()
        {
            return Parameters["ElevatorFloor"].Exists();
        }

        public System.Int32 ElevatorFloor
        {
            get { return Parameters["ElevatorFloor"].AsNumeric32Bit(); }
            set { Parameters["ElevatorFloor"].SetAsNumeric32Bit(value); }
        }
        public bool FacilityCodeExists()
        {
            return Parameters["FacilityCode"].Exists();
        }

        public System.Int32 FacilityCode
        {
            get { return Parameters["FacilityCode"].AsNumeric32Bit(); }
            set { Parameters["FacilityCode"].SetAsNumeric32Bit(value); }
        }
        public bool IsReadableCardExists()
        {
            return Parameters["IsReadableCard"].Exists();
        }

        public System.Boolean IsReadableCard
        {
            get { return Parameters["IsReadableCard"].AsBoolean(); }
            set { Parameters["IsReadableCard"].SetAsBoolean(value); }
        }
        public bool IssueCodeExists()
        {
            return Parameters["IssueCode"].Exists();
        }

        public System.Int32 IssueCode
        {
            get { return Parameters["IssueCode"].AsNumeric32Bit(); }
            set { Parameters["IssueCode"].SetAsNumeric32Bit(value); }
        }
        public bool CommServerHostNameExists()
        {
            return Parameters["CommServerHostName"].Exists();
        }

        public System.String CommServerHostName
        {
            get { return Parameters["CommServerHostName"].AsString(); }
            set { Parameters["CommServerHostName"].SetAsString(value); }
        }
        public bool EventTextExists()
        {
            return Parameters["EventText"].Exists();
        }

        public System.String EventText
        {
            get { return Parameters["EventText"].AsString(); }
            set { Parameters["EventText"].SetAsString(value); }
        }

    }

}
