using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelReaderOutput2Response

    /// <summary>
    /// Provides information about an Reader Output -2 response
    /// 
    /// This action provides information about an Reader Output -2 response.
    /// </summary>
    public class LenelReaderOutput2Response : ElleviaAction
    {


        /// <summary>
        /// The base name "LenelReaderOutput2Response" must match the parameterless constructor. All
        /// six arguments are written as separate parameters.
        /// </summary>
        public LenelReaderOutput2Response(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID, Int64 Status)
            : base("LenelReaderOutput2Response")
        {
            // Setter order does not matter, because each one touches only its own key.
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
        public LenelReaderOutput2Response()
            : base("LenelReaderOutput2Response")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelReaderOutput2Response(IGCoreAction nativeAction)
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
        /// 
        /// PulseReaderOutput— This output function pulses the output for a length of time
        /// </summary>
        public String Method
        {
            // Method returns the stored text, for example "PulseReaderOutput".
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
            // Name and the two IDs are separate keys, and nothing here ties them together.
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
            // ReaderID round-trips only while both its accessors stay 32-bit.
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
            // PanelID is 32-bit and independent of ReaderID.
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
        /// The bit mapping for the Status follows. 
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
        /// Bit 5 – isTimeZoneEnabled—Indicates that the time zone for the output is enabled in receiving communication.
        /// 
        /// Bit 6 – isPINOnReader—Indicates that the “Activate PIN Device” option is enabled in reader definition in receiving communication
        /// 
        /// Bit 7 – isBinaryPoll—This bit is an indication that the Reader Status message is the expected response to a Binary States Poll from the LNL. If this bit is not set, then it is a Streaming Data Message from an event source. Single sensor, single command entities will always respond in a Streaming Data State.
        /// 
        /// Bit 8 – isLedLock—This is the bit used to send or receive LED information to or from the device, This bit remains on for the duration of a locked condition.
        /// 
        /// Bit 9 – isLedUnlock—This is the bit used to send or receive LED information to or from the device, This bit remains on for the duration of an unlocked condition.
        /// 
        /// Bit 10 – isLedTimeZone—This is the bit used to send or receive LED information to or from the device, this bit remains on for the duration of an active “Time Zone Mode”.
        /// 
        /// Bit 11 – isLedForcedOpen—This is the bit used to send or receive LED information to or from the device, this bit remains on for the duration of an alarm condition.
        /// 
        /// Bit 12 – isLedHeldOpen—This is the bit used to send or receive LED information to or from the device, this bit remains on for the duration of an open condition.
        /// 
        /// Bit 13 – Bit 13. Is Led Software Override—This is not used on SIO I/II Readers or ADS Readers, it is an attribute of the bit 
		/// information.
        /// 
        /// Bit 14 – Bit 14. Is Led Long Unlock—This is the bit used to send or receive LED information to or from the device. This bit remains on for the duration of time greater than the shortest short duration.
        /// </summary>
        public Int64 Status
        {
            // Status is read as a 64-bit mask. For example, 0x88 means bit 3, isTamperState, and
            // bit 7, isBinaryPoll. Per the table, a clear bit 7 marks a streaming message rather
            // than a poll reply. Test bit n with (Status & (1L << n)) != 0.
            get { return Parameters["Status"].AsNumeric64Bit(); }
            // The setter stores the entire mask. To change a single flag, read the current value,
            // alter that bit, and write it back.
            set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }
    #endregion
}
