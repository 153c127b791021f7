using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelReaderOutput2

    /// <summary>
    /// Sends information to a Reader Output 2
    /// 
    /// This action sends information to a Reader Output.
    /// </summary>
    public class LenelReaderOutput2 : ElleviaAction
    {


        /// <summary>
        /// The base name must remain "LenelReaderOutput2" to match the parameterless constructor.
        /// Like Output 1, this request carries no Status field.
        /// </summary>
        public LenelReaderOutput2(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID)
            : base("LenelReaderOutput2")
        {
            // Each setter writes a separate key in Parameters, so these lines can be reordered
            // freely.
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ReaderID = ReaderID;
            this.PanelID = PanelID;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelReaderOutput2()
            : base("LenelReaderOutput2")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelReaderOutput2(IGCoreAction nativeAction)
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
            // Method is free text, for example "PulseReaderOutput". Its getter and setter share
            // the key "Method".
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
            // Name is stored independently of the numeric IDs. Nothing links or checks them
            // against each other.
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
            // ReaderID is stored with the 32-bit accessors. Both sides of the pair must use the
            // same width.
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
            // PanelID is the same: 32-bit, under its own key.
            get { return Parameters["PanelID"].AsNumeric32Bit(); }
            set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }
    }
    #endregion
}
