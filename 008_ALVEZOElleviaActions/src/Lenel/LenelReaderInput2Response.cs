using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelReaderInput2Response

    /// <summary>
    /// Provides information about an Reader Input -2 response.
    /// 
    /// This action provides information about an Reader Input -2 response. Reader Input -1 and Reader Input -2 responses provide status on a Reader Input. Reply messages from both Reader Input -1 and Reader Input -2 requests are equivelant and  similar.
    /// </summary>
    public class LenelReaderInput2Response : ElleviaAction
    {


        /// <summary>
        /// The full constructor writes each argument through its property setter, so every value
        /// lands in Parameters under the same key its getter reads. The string passed to base must
        /// stay "LenelReaderInput2Response", the same name the parameterless constructor uses, so
        /// both produce the same action.
        /// </summary>
        public LenelReaderInput2Response(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID, Int64 Status)
            : base("LenelReaderInput2Response")
        {
            // Each setter writes only its own key, so these assignments can run in any order. None
            // of them reads another parameter.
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
        public LenelReaderInput2Response()
            : base("LenelReaderInput2Response")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelReaderInput2Response(IGCoreAction nativeAction)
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
        /// Name
        ///
        /// </summary>
        public String Method
        {
            // The key "Method" appears in both the getter and the setter. Renaming it in only one
            // of them means a value that is set can no longer be read back.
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
        /// Name
        ///
        /// </summary>
        public String Name
        {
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
        /// Host name where the input exists as freeform text (configurable in Monitoring Station -> Server -> Tools -> Debugging)
        ///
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
        /// A unique identifier for the reader
        ///
        /// </summary>
        public Int32 ReaderID
        {
            // ReaderID is stored with the 32-bit accessors. Reading it through a 64-bit accessor
            // would not match how it was written.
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
        /// A unique identifier for the panel
        ///
        /// </summary>
        public Int32 PanelID
        {
            // PanelID uses the same 32-bit pairing as ReaderID. Keep the getter and setter on
            // matching widths.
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
        /// Status is a 64-bit value where each bit corresponds to a specific status event. The bit mapping for the Status follows.
        /// 
        /// Bit 0 – isForcedOpen—Indicates that this input is in the Forced Open state.
        /// 
        /// Bit 1 – isUnlocked—Indicates that this input is in the Unlocked state.
        /// 
        /// Bit 2 – isHeldOpen—Indicates that this input is in the Held Open state.
        /// 
        /// Bit 3 – isTamperState—Indicates that this input is in the Tamper state.
        /// 
        /// Bit 4 – isForcedOpenMaster—Indicates that the “Reports When Unlocked and Forced Open” option is enabled in the door definition.
        /// 
        /// Bit 5 – isTimeZoneEnabled—Indicates that the time zone for the door is enabled.
        /// 
        /// Bit 6 – isPINOnReader—Indicates that the “Activate PIN Device” option is enabled in the reader definition.
        /// 
        /// Bit 7 – isBinaryPoll—In an installation that is using DataWatch SIO II panels, this bit when set indicates that the panel was using Binary Polling. This option is selected on the panel definition in System Administration. If this bit is zero, Streaming Poll is being used.
        /// 
        /// Bit 8 – isLedLock—Indicates that the “Led on Latch” option for the reader is enabled.
        /// 
        /// Bit 9 – isLedUnlock—Indicates that the “Led on Unlatch” option for the reader is enabled.
        /// 
        /// Bit 10 – isLedTimeZone—Indicates that the “Led on Time zone” option for the reader is enabled.
        /// 
        /// Bit 11 – isLedForcedOpen—Indicates that the “Led on Forced” option for the reader is enabled.
        /// 
        /// Bit 12 – isLedHeldOpen—Indicates that the “Led on Held” option for the reader is enabled.
        /// 
        /// Bit 13 – isLedSoftwareOverride—Indicates that the “Led from Software” option for the reader is enabled.
        /// 
        /// Bit 14 – isLedLongUnlock—Indicates that the “Led on Latch Long” option for the reader is enabled.
        /// 
        ///
        /// </summary>
        public Int64 Status
        {
            // Status is read and written as a 64-bit number, with each bit a flag listed above.
            // For example, Status = 5 (binary 101) sets bit 0, isForcedOpen, and bit 2,
            // isHeldOpen. Test bit n with (Status & (1L << n)) != 0. The 1L matters: a plain int 1
            // shifted by n wraps for n of 32 or more.
            get { return Parameters["Status"].AsNumeric64Bit(); }
            // The setter replaces the whole mask. To change a single flag, read Status, set or
            // clear that bit, then write the result back.
            set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }
    #endregion
}
