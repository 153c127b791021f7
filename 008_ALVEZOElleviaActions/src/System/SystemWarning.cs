/*
 * Builds or wraps a SystemWarning action whose parameter set matches SystemError: Source, Message,
 * WindowsError, Description and XMLInfo. Every property reads and writes one string-keyed entry of
 * the base Parameters collection, and every ...Exists method tests that same key. The enum
 * properties are stored as Int32 with a ParameterFlag tag. Number and string properties use their
 * typed accessors.
 */
using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Creates a (Problem) 'Warning' event.
    /// </summary>
    public class SystemWarning : ElleviaAction
    {
	   /// <summary>
	   /// Only Source and Message are filled here. WindowsError, Description and XMLInfo remain
	   /// unset until they are assigned.
	   /// </summary>
	   public SystemWarning(ALVEZO.Ellevia.PLC.Enums.PlcMessageSource Source, ALVEZO.Ellevia.PLC.Enums.PlcMessageCode Message)
            : base("SystemWarning")
        {
		    this.Source = Source;
		    this.Message = Message;

        }

        public SystemWarning() : base("SystemWarning") { }
        public SystemWarning(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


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
        /// detailed error message code
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcMessageCode Message
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcMessageCode)Parameters["Message"].AsEnum(); }
		    // PlcMessageCode is stored as Int32 tagged with EnumPlcMessageCode, and the getter
		    // casts the stored number straight back without checking it.
		    set { Parameters["Message"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcMessageCode); }
        }

		public Boolean WindowsErrorExists() { return Parameters["WindowsError"].Exists(); }

		/// <summary>
        /// additional windows system error code
        /// </summary>
        public Int32 WindowsError
        {
		    get { return Parameters["WindowsError"].AsNumeric32Bit(); }
		    // WindowsError is a raw 32-bit number kept under its own key. It is separate from
		    // Message, so it can be set or left absent independently.
		    set { Parameters["WindowsError"].SetAsNumeric32Bit(value); }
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
        /// Further error information: XML formatted structured dataset.
        /// </summary>
        public string XMLInfo
        {
		    get { return Parameters["XMLInfo"].AsString(); }
		    set { Parameters["XMLInfo"].SetAsString(value); }
        }




	}
}
