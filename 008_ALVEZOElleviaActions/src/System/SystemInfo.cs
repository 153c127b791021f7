/*
 * Builds or wraps a SystemInfo action whose named parameters are exposed as typed properties over
 * the base Parameters collection. It carries Source, Message, Description and XMLInfo entries like
 * SystemError, but it has no WindowsError entry. Only Source and Message are set by the value
 * constructor, and the other entries stay unset until their properties are assigned.
 */
using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Creates an 'Info' event
    /// </summary>
    public class SystemInfo : ElleviaAction
    {
	   public SystemInfo(ALVEZO.Ellevia.PLC.Enums.PlcMessageSource Source, ALVEZO.Ellevia.PLC.Enums.PlcMessageCode Message)
            : base("SystemInfo")
        {
		    this.Source = Source;
		    this.Message = Message;

        }

        public SystemInfo() : base("SystemInfo") { }
        public SystemInfo(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean SourceExists() { return Parameters["Source"].Exists(); }

		/// <summary>
        /// error message source
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcMessageSource Source
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcMessageSource)Parameters["Source"].AsEnum(); }
		    set { Parameters["Source"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcMessageSource); }
        }

		public Boolean MessageExists() { return Parameters["Message"].Exists(); }

		/// <summary>
        /// message code
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcMessageCode Message
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcMessageCode)Parameters["Message"].AsEnum(); }
		    // The value is stored as Int32 with the EnumPlcMessageCode flag. The getter casts the
		    // AsEnum result back to PlcMessageCode with no range check.
		    set { Parameters["Message"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcMessageCode); }
        }

		public Boolean DescriptionExists() { return Parameters["Description"].Exists(); }

		/// <summary>
        /// verbose error message text
        /// </summary>
        public string Description
        {
		    get { return Parameters["Description"].AsString(); }
		    set { Parameters["Description"].SetAsString(value); }
        }

		public Boolean XMLInfoExists() { return Parameters["XMLInfo"].Exists(); }

		/// <summary>
        /// Further information: XML formatted structured dataset.
        /// </summary>
        public string XMLInfo
        {
		    // XMLInfo is kept as a plain string, and nothing here parses or validates the XML.
		    get { return Parameters["XMLInfo"].AsString(); }
		    set { Parameters["XMLInfo"].SetAsString(value); }
        }




	}
}
