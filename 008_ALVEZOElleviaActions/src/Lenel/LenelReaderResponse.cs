using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelReaderResponse

    /// <summary>
    /// Provides information about a reader response.
    /// 
    /// This action provides information about a reader response.
    /// </summary>
    public class LenelReaderResponse : ElleviaAction
    {


        /// <summary>
        /// This constructor takes eight values, including ControlType and Type, which the Input and
        /// Output replies lack. The base name "LenelReaderResponse" must match the parameterless
        /// constructor.
        /// </summary>
        public LenelReaderResponse(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID, Int32 ControlType, Int32 Type, Int64 Status)
            : base("LenelReaderResponse")
        {
            // Each assignment writes its own key in Parameters, so the order has no effect.
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ReaderID = ReaderID;
            this.PanelID = PanelID;
            this.ControlType = ControlType;
            this.Type = Type;
            this.Status = Status;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelReaderResponse()
            : base("LenelReaderResponse")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelReaderResponse(IGCoreAction nativeAction)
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
        /// </summary>
        public String Method
        {
            // Method is plain text stored under "Method".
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
        /// The specific name of the Control.
        /// </summary>
        public String Name
        {
            // Name is the name of the control, stored separately from the IDs.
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
        /// Host name where the Control value is located as plain text (configurable in Monitoring Station – Server -> Tools -> Debugging)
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
            // ReaderID and PanelID use the 32-bit accessors on both the get and the set side.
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
        /// A unique identifier for a panel.
        /// </summary>
        public Int32 PanelID
        {
            get { return Parameters["PanelID"].AsNumeric32Bit(); }
            set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter ControlType exists.
        /// 
        ///
        /// </summary>
        public bool ControlTypeExists() { return Parameters["ControlType"].Exists(); }


        /// <summary>
        /// [Optional]
        ///
        /// 0 = An input or output embedded
        /// 
        /// 1= A reader 
        /// 
        ///
        /// </summary>
        public Int32 ControlType
        {
            // ControlType is stored as a plain Int32, not an enum, so nothing limits it to the
            // documented 0 or 1. Callers must check the value themselves.
            get { return Parameters["ControlType"].AsNumeric32Bit(); }
            set { Parameters["ControlType"].SetAsNumeric32Bit(value); }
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
        /// The type of message received when the GE communication Server receives this message.
        /// 
        /// ReaderInput—A status report on a Reader Input 1
        /// 
        /// ReaderInput2— A status report on a Reader Input 2.
        /// 
        /// ReaderOutput—A status report on a Reader Output 1.
        /// 
        /// ReaderOutput2—A status report on a Reader Output 2.
        /// </summary>
        public Int32 Type
        {
            // Type is an Int32 even though it is documented with names such as ReaderInput2. Any
            // mapping between those names and numbers happens outside this class.
            get { return Parameters["Type"].AsNumeric32Bit(); }
            set { Parameters["Type"].SetAsNumeric32Bit(value); }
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
        /// Status for 64 bits
        /// </summary>
        public Int64 Status
        {
            // Status is a 64-bit mask with no bit table here. Which table applies depends on Type.
            // Test bits with a 1L shift so that bits above 31 work.
            get { return Parameters["Status"].AsNumeric64Bit(); }
            set { Parameters["Status"].SetAsNumeric64Bit(value); }
        }
    }
    #endregion
}
