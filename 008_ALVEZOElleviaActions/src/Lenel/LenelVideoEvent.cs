using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelVideoEvent

    /// <summary>
    /// Provides parameters for VideoEvents
    /// 
    /// Provides parameters for VideoEvents. This action is one that comes only as a result of a Video Transaction Receipt message or VideoLink notification.
    /// </summary>
    public class LenelVideoEvent : ElleviaAction
    {


        /// <summary>
        /// Only Description is set here, and every other field stays unset until it is assigned.
        /// The base name must stay "LenelVideoEvent".
        /// </summary>
        public LenelVideoEvent(String Description)
            : base("LenelVideoEvent")
        {
            // Description is Administrative but is set directly by this constructor.
            this.Description = Description;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelVideoEvent()
            : base("LenelVideoEvent")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelVideoEvent(IGCoreAction nativeAction)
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
        /// A numeric identifier designating the event subtype. This identifier specifies the event so that the GE Security Event Server can look up in its local tables the name, description and unique identifier of the exact event.
        /// 
        /// Event id as defined by the GE Security Master Event List ID.
        /// 
        /// For example, the event id would be 15and designate a Video Recording Capability.
        /// </summary>
        public LenelEventID SubType
        {
            // SubType casts the stored raw number to LenelEventID. An unknown number still casts,
            // so the result may not be a named member.
            get { return (LenelEventID)Parameters["SubType"].AsEnum(); }
            // The value is stored as an int with the EnumLenelEventID tag. Changing the property's
            // type requires changing the tag to match.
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
            // Panel is the panel's name as text.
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
            // Device may literally be "Unknown Device".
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
        /// Identifier of the device that was the target of the event. Typically, this field is the number of the sensor output associated with the source (for example, for a Door Forced event, this field would be the associated Lock Monitor sensor).
        /// </summary>
        public Int32 SecondaryDevice
        {
            // SecondaryDevice is a 32-bit number and is separate from the Device name.
            get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
            set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter Channel exists.
        /// 
        ///
        /// </summary>
        public bool ChannelExists() { return Parameters["Channel"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// An numerical identifier specifies the channel for the video recording.
        /// </summary>
        public Int32 Channel
        {
            // Channel is a 32-bit number stored under its own key. It is independent of Device and
            // SecondaryDevice.
            get { return Parameters["Channel"].AsNumeric32Bit(); }
            set { Parameters["Channel"].SetAsNumeric32Bit(value); }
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
            // Type is stored with the EnumLenelEventType tag and cast back to LenelEventType. The
            // tag and the cast type must match.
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
        /// ·        Example: Lost video link on devices
        /// </summary>
        public String Description
        {
            // Description and EventText are distinct keys, and setting one does not fill the
            // other.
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
            // SerialNumber uses the 32-bit accessors.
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
        /// The time and date that the video event ended in UTC (Universal Time Code) format.
        /// 
        /// For example:
        /// 
        /// ·        Time Stamp 2008-05-13T10:32:00-07:00
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            // TimeStamp, StartTime and EndTime are three separate parameters. Setting one does not
            // fill the others, and nothing here checks that StartTime comes before EndTime.
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        /// <summary>
        /// Returns if the parameter StartTime exists.
        /// 
        ///
        /// </summary>
        public bool StartTimeExists() { return Parameters["StartTime"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// The time and date that the video event started in UTC (Universal Time Code) format.
        /// 
        /// For example:
        /// 
        /// ·        StartTime 2008-05-13T10:32:00-07:00
        /// </summary>
        public DateTimeOffset StartTime
        {
            // StartTime keeps its offset as a DateTimeOffset. For example, 10:32-07:00 is 17:32
            // UTC, and comparisons use that instant.
            get { return Parameters["StartTime"].AsDateTime(); }
            set { Parameters["StartTime"].SetAsDateTime(value); }
        }

        /// <summary>
        /// Returns if the parameter EndTime exists.
        /// 
        ///
        /// </summary>
        public bool EndTimeExists() { return Parameters["EndTime"].Exists(); }


        /// <summary>
        /// [Administrative]
        ///
        /// The time and date that the video event ended in UTC (Universal Time Code) format.
        /// 
        /// For example:
        /// 
        /// ·        EndTime 2008-05-13T10:32:00-07:00
        /// </summary>
        public DateTimeOffset EndTime
        {
            // The duration of a video event is EndTime minus StartTime. For example, 10:32:00 to
            // 10:35:30 at the same offset gives 3 minutes 30 seconds. Confirm both values exist
            // before subtracting.
            get { return Parameters["EndTime"].AsDateTime(); }
            set { Parameters["EndTime"].SetAsDateTime(value); }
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
            // CommServerHostName is free text.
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
        /// ·        Description Example: Lost video link on devices
        /// </summary>
        public String EventText
        {
            // EventText is read from its own key, independent of Description.
            get { return Parameters["EventText"].AsString(); }
            set { Parameters["EventText"].SetAsString(value); }
        }
    }
    #endregion
}
