/*
 * Builds or wraps a SystemError action and exposes its named parameters as typed properties kept
 * in the base class's Parameters collection. Source and Message are enums stored as Int32 values
 * tagged with a ParameterFlag. WindowsError, Description and XMLInfo are plain number and string
 * entries. The value constructor fills only Source and Message, and the other entries are set
 * afterwards through their properties. Each ...Exists method tests the same key that its property
 * uses.
 */
using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Creates an 'Error' event
    /// </summary>
    public class SystemError : ElleviaAction
    {
	   /// <summary>
	   /// Both arguments are assigned through the properties, so they go through SetAsEnum with
	   /// their flags exactly as a later assignment would.
	   /// </summary>
	   public SystemError(ALVEZO.Ellevia.PLC.Enums.PlcMessageSource Source, ALVEZO.Ellevia.PLC.Enums.PlcMessageCode Message)
            : base("SystemError")
        {
		    this.Source = Source;
		    this.Message = Message;

        }

        public SystemError() : base("SystemError") { }
        public SystemError(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean SourceExists() { return Parameters["Source"].Exists(); }

		/// <summary>
        /// error message source
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcMessageSource Source
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcMessageSource)Parameters["Source"].AsEnum(); }
		    // The enum is cast to Int32 and tagged with EnumPlcMessageSource, and the getter casts
		    // the AsEnum result back. The key, the flag and the enum type must therefore stay
		    // paired.
		    set { Parameters["Source"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcMessageSource); }
        }

		public Boolean MessageExists() { return Parameters["Message"].Exists(); }

		/// <summary>
        /// detailed error message code
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcMessageCode Message
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcMessageCode)Parameters["Message"].AsEnum(); }
		    set { Parameters["Message"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcMessageCode); }
        }

		public Boolean WindowsErrorExists() { return Parameters["WindowsError"].Exists(); }

		/// <summary>
        /// additional windows system error code
        /// </summary>
        public Int32 WindowsError
        {
		    get { return Parameters["WindowsError"].AsNumeric32Bit(); }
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
