using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelReaderOutput1

    /// <summary>
    /// Sends information to a Reader Output.
    /// 
    /// This action sends information to a Reader Output.
    /// </summary>
    public class LenelReaderOutput1 : ElleviaAction
    {


        /// <summary>
        /// The action name given to base must stay "LenelReaderOutput1" so this constructor and the
        /// parameterless one build the same action. This request has no Status; only the matching
        /// response carries one.
        /// </summary>
        public LenelReaderOutput1(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID)
            : base("LenelReaderOutput1")
        {
            // Every assignment goes through its setter and so through Parameters. Each one writes
            // an independent key, so their order does not matter.
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ReaderID = ReaderID;
            this.PanelID = PanelID;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelReaderOutput1()
            : base("LenelReaderOutput1")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelReaderOutput1(IGCoreAction nativeAction)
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
        /// PulseReaderOutput – This output function pulses the output a period of time.
        /// </summary>
        public String Method
        {
            // Method is free text, for example "PulseReaderOutput". The getter and setter must use
            // the same key string for the value to round-trip.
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
            // Name and the ID pair below are separate keys. Setting one does not fill or check the
            // others.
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
        /// ·        Host name either hostname (no DNS) or fullname.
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
        /// A unique identifier for the reader.
        /// </summary>
        public Int32 ReaderID
        {
            // ReaderID and PanelID both use the 32-bit accessors. Keep each getter and setter on
            // the same width so stored values read back unchanged.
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
        /// </summary>
        public Int32 PanelID
        {
            // PanelID is written under its own key and is not derived from ReaderID.
            get { return Parameters["PanelID"].AsNumeric32Bit(); }
            set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }
    }
    #endregion
}
