using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelReaderOutput1Response

    /// <summary>
    /// Provides information about an Reader Output -1 response
    /// 
    /// This action provides information about an Reader Output -1 response.
    /// </summary>
    public class LenelReaderOutput1Response : ElleviaAction
    {


        /// <summary>
        /// The base name "LenelReaderOutput1Response" must match the parameterless constructor's
        /// name. Status is passed as a 64-bit value and stored whole.
        /// </summary>
        public LenelReaderOutput1Response(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID, Int64 Status)
            : base("LenelReaderOutput1Response")
        {
            // Each setter writes one independent key, so the order of these assignments does not
            // matter.
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ReaderID = ReaderID;
            this.PanelID = PanelID;
            this.Status = Status;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelReaderOutput1Response()
            : base("LenelReaderOutput1Response")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelReaderOutput1Response(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Returns if the parameter Method exists.
        /// 
        ///
        /// </summary>
        public bool MethodExists() { return Parameters["Method"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// The name of the method.
        /// 
        /// For example:
        /// PulseReaderOutput— This output function pulses the output for a length of time.
        /// </summary>
        public String Method
        {
            // Method comes back as the text that was stored, for example "PulseReaderOutput". The
            // getter and setter share the "Method" key.
            get { return Parameters["Method"].AsString(); }
            set { Parameters["Method"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter Name exists.
        /// 
        ///
        /// </summary>
        public bool NameExists() { return Parameters["Name"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// The specific name of the Reader whose Output is to be used.
        /// </summary>
        public String Name
        {
            // Name is the reader's name. It is stored separately from ReaderID and PanelID, and
            // nothing here keeps them consistent with each other.
            get { return Parameters["Name"].AsString(); }
            set { Parameters["Name"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter Hostname exists.
        /// 
        ///
        /// </summary>
        public bool HostnameExists() { return Parameters["Hostname"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// Host name where the Output exists as freeform text (configurable in Monitoring Station -> Server -> Tools -> Debugging).
        /// 
        /// For example:
        /// 
        /// ·        Host name of local DataBase Server
        /// </summary>
        public String Hostname
        {
            get { return Parameters["Hostname"].AsString(); }
            set { Parameters["Hostname"].SetAsString(value); }
        }

        /// <summary>
        /// Returns if the parameter ReaderID exists.
        /// 
        ///
        /// </summary>
        public bool ReaderIDExists() { return Parameters["ReaderID"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// The unique database ID of the Reader.
        /// </summary>
        public Int32 ReaderID
        {
            // The reader and panel IDs use the 32-bit accessors. Widening only one side of a
            // getter and setter pair breaks the round-trip.
            get { return Parameters["ReaderID"].AsNumeric32Bit(); }
            set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter PanelID exists.
        /// 
        ///
        /// </summary>
        public bool PanelIDExists() { return Parameters["PanelID"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// The unique database ID of the panel.
        /// </summary>
        public Int32 PanelID
        {
            // PanelID has its own key, independent of ReaderID.
            get { return Parameters["PanelID"].AsNumeric32Bit(); }
            set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter Status exists.
        /// 
        ///
        /// </summary>
        public bool StatusExists() { return Parameters["Status"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// Status is a 64-byte array where each bit corresponds to a specific status event.
        /// 
        /// The bit mapping for the Status follows. Note that all bit mappings may not be valid for every panel type. 
        /// 
        /// 
        /// 
        /// Bit 0 – isForcedOpen(Alarm)—Indicates that the output is in the Forced Open(Alarm) state.
        /// 
        /// Bit 1 – isUnlocked(No Alarm)—Indicates that this output is in the Unlocked(No Alarm) state.
        /// 
        /// Bit 2 – isHeldOpen(Invalid)—Indicates that this output is in the Held Open(Invalid) state.
        /// 
        /// Bit 3 – isTamperState—Indicates that this output is in the Tamper state.
        /// 
        /// Bit 4 – isForcedOpenMaster(Opposite)—Indicates that the “isNormallyOpen” for Opposite options.
        /// 
        /// Bit 5 – isTimeZoneEnabled—Indicates that the time zone for the output is enabled.
        /// 
        /// Bit 6 – isPINOnReader—Indicates that the “Activate PIN Device” option is enabled in reader definition.
        /// 
        /// Bit 7 – isBinaryPoll—Indicates that this is readers output status message and not a control panel status message.
        /// 
        /// Bit 8 – isLedLock— This is the bit used to send or receive LED information to or from the device, This bit remains on for the duration of a locked condition.
        /// 
        /// Bit 9 – isLedUnlock— This is the bit used to send or receive LED information to or from the device, This bit remains on for the duration of an unlocked condition.
        /// 
        /// Bit 10 – isLedTimeZone—This is the bit used to send or receive LED information to or from the device, this bit remains on for a duration of a #2 state(MG-T2)
        /// 
        /// Bit 11 – isLedForcedOpen—This is the bit used to send or receive LED information to or from the device, this bit remains on for a duration of a alarm condition.
        /// 
        /// Bit 12 – isLedHeldOpen—This is the bit used to send or receive LED information to or from the device, this bit remains on for a duration of a open condition.
        /// 
        /// Bit 13 – isLedSoftwareOverride—This bit is not used on SIO I/II Readers or ADS Readers, it is an attribute of the LED command.
        /// 
        /// Bit 14 – isLedLongUnlock—This is the bit used to send or receive LED information to or from the device, this bit remains on for a duration of time greater than the shortest short duration.
        /// </summary>
        public Int64 Status
        {
            // Status is a 64-bit bitmask following the table above. For example, 0x102 sets bit 1,
            // isUnlocked, and bit 8, isLedLock. Check bit n with (Status & (1L << n)) != 0. The 1L
            // keeps the shift in 64 bits for any n up to 63.
            get { return Parameters["Status"].AsNumeric64Bit(); }
            // Writing Status replaces every bit at once. To update one flag, read the value,
            // change that bit, and write it back.
            set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }
    #endregion
}
