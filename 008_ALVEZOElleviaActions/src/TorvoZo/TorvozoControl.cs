using System;

namespace ALVEZO.Ellevia.Actions.TorvoZo
{
	/// <summary>
    /// Is executed when a Torvozo control event occurs.
    /// </summary>
    public class TorvozoControl : ElleviaAction
    {
	   /// <summary>
	   /// Both parameters are set here. Data carries the command as a PlcTorvozoControl enum value.
	   /// </summary>
	   public TorvozoControl(string InterfaceName, ALVEZO.Ellevia.PLC.Enums.PlcTorvozoControl Data)
            : base("TorvozoControl")
        {
		    this.InterfaceName = InterfaceName;
		    this.Data = Data;

        }

        public TorvozoControl() : base("TorvozoControl") { }
        public TorvozoControl(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this on wrapped actions before reading InterfaceName.
		/// </summary>
		public Boolean InterfaceNameExists() { return Parameters["InterfaceName"].Exists(); }

		/// <summary>
        /// Torvozo Interface's name
        /// </summary>
        public string InterfaceName
        {
		    get { return Parameters["InterfaceName"].AsString(); }
		    set { Parameters["InterfaceName"].SetAsString(value); }
        }

		public Boolean DataExists() { return Parameters["Data"].Exists(); }

		/// <summary>
        /// Command for the Torvozo Server
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcTorvozoControl Data
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcTorvozoControl)Parameters["Data"].AsEnum(); }
		    // The enum is stored as Int32 tagged with its type flag. The getter casts it back, so
		    // the flag and the enum must match.
		    set { Parameters["Data"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcTorvozoControl); }
        }




	}
}
