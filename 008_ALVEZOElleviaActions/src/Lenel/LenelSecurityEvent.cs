using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelSecurityEvent

    /// <summary>
    /// Provides parameters for Security events.
    /// 
    /// Provides parameters for Security event. This action is one that is sent only when a security event causes another device to perform an action. Some security events may not have all its delivering fields.
    /// </summary>
    public class LenelSecurityEvent : ElleviaAction
    {


        /// <summary>
        /// Only Description can be set through this constructor. Every other field stays unset
        /// until it is assigned through its property, so its Exists check is the way to tell.
        /// </summary>
        public LenelSecurityEvent(String Description)
            : base("LenelSecurityEvent")
        {
            // Description is marked Administrative, yet the constructor sets it directly.
            this.Description = Description;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelSecurityEvent()
            : base("LenelSecurityEvent")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelSecurityEvent(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Returns if the parameter SubType exists.
        /// 
        ///
        /// </summary>
        public bool SubTypeExists() { return Parameters["SubType"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// A numeric identifier designating the event subtype. This identifier specifies the event so that the Common Service can look up in its local tables the name, description and unique identifier of the exact event.
        /// 
        /// Event id as defined by the GE Security Master Event List ID.
        /// 
        /// For example, the event id would be 15and designate an Alarm at the panel level.
        /// </summary>
        public LenelEventID SubType
        {
            // The getter casts the stored raw number to LenelEventID. A number with no matching
            // member still casts without error, so do not assume the result is a named value.
            get { return (LenelEventID)Parameters["SubType"].AsEnum(); }
            // The setter stores the enum as an int and tags it with EnumLenelEventID. That tag
            // must stay paired with this enum type.
            set { Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
        }

        /// <summary>
        /// Returns if the parameter Panel exists.
        /// 
        ///
        /// </summary>
        public bool PanelExists() { return Parameters["Panel"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// This parameter will contain the name of the panel.
        /// 
        /// For example:
        /// 
        /// ·        MELSEC FX 16
        /// </summary>
        public String Panel
        {
            // Panel holds the panel's name as text, not a numeric ID.
            get { return Parameters["Panel"].AsString(); }
            set { Parameters["Panel"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter Device exists.
        /// 
        ///
        /// </summary>
        public bool DeviceExists() { return Parameters["Device"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// The name of the device that was the target of the event. Typically, this field is the name of a Reader or Lock Monitor device. For example, for a Door Forced event, the name of the device is the name of the door. May be "Unknown Device".
        /// </summary>
        public String Device
        {
            // Device may hold the literal text "Unknown Device", so a present value does not
            // guarantee a known device.
            get { return Parameters["Device"].AsString(); }
            set { Parameters["Device"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter SecondaryDevice exists.
        /// 
        ///
        /// </summary>
        public bool SecondaryDeviceExists() { return Parameters["SecondaryDevice"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// Identifier of the device that was the target of the event. Typically, this field is the number of thesensor output associated with the source (for example, for a Door Forced event, this field would be the associated Lock Monitor sensor).
        /// </summary>
        public Int32 SecondaryDevice
        {
            // SecondaryDevice is a 32-bit number, unlike Device, which is a name.
            get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
            set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter Type exists.
        /// 
        ///
        /// </summary>
        public bool TypeExists() { return Parameters["Type"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// A code designating the event type. Event type values are private and specific to Lenel Security Messages.
        /// 
        /// ID describing type of event decided by the GE Security event subtype ID.
        /// 
        /// For example, event code 6 would refer to “event data”, such as requests or responses.
        /// </summary>
        public LenelEventType Type
        {
            // Type casts through LenelEventType, and its setter uses the EnumLenelEventType tag.
            // Keep the tag in step with the cast type.
            get { return (LenelEventType)Parameters["Type"].AsEnum(); }
            set { Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
        }

        /// <summary>
        /// Returns if the parameter Description exists.
        /// 
        ///
        /// </summary>
        public bool DescriptionExists() { return Parameters["Description"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// A textual description of the event.
        /// 
        /// For example:
        /// 
        /// ·        Event: PulseControlActiveOrInactive State: Normal
        /// </summary>
        public String Description
        {
            // Description and EventText are separate keys. Setting one leaves the other unset.
            get { return Parameters["Description"].AsString(); }
            set { Parameters["Description"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter SerialNumber exists.
        /// 
        ///
        /// </summary>
        public bool SerialNumberExists() { return Parameters["SerialNumber"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// The communication server’s serial number from the license file.
        /// 
        /// For example:
        /// 
        /// ·        Serial Number 2334344
        /// </summary>
        public Int32 SerialNumber
        {
            // SerialNumber is stored with the 32-bit accessors.
            get { return Parameters["SerialNumber"].AsNumeric32Bit(); }
            set { Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter TimeStamp exists.
        /// 
        ///
        /// </summary>
        public bool TimeStampExists() { return Parameters["TimeStamp"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// The time and date that the event occurred in UTC (Universal Time Code) format.
        /// 
        /// For example:
        /// 
        /// ·        Time Stamp 2008-05-13T10:32:00-07:00
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            // TimeStamp is a DateTimeOffset, so the offset is kept as well. For example, 10:32 at
            // -07:00 equals 17:32 UTC.
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        /// <summary>
        /// Returns if the parameter CommServerHostName exists.
        /// 
        ///
        /// </summary>
        public bool CommServerHostNameExists() { return Parameters["CommServerHostName"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// The host machine name for the communication server sending the Security Message. This field contains the value from Communication Server -> General -> Name field.
        /// 
        /// For example:
        /// 
        /// ·        Communication Server Host Name MELSEC_FX_16
        /// </summary>
        public String CommServerHostName
        {
            // CommServerHostName is free text under its own key.
            get { return Parameters["CommServerHostName"].AsString(); }
            set { Parameters["CommServerHostName"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter EventText exists.
        /// 
        ///
        /// </summary>
        public bool EventTextExists() { return Parameters["EventText"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// A textual description of the event.
        /// 
        /// For example:
        /// 
        /// ·        Event Text Door 1: Request To Exit
        /// </summary>
        public String EventText
        {
            // EventText is independent of Description. Check EventTextExists before relying on it.
            get { return Parameters["EventText"].AsString(); }
            set { Parameters["EventText"].SetAsString(value); }
        }
    }
    #endregion
}
