using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Starts an event of a certain type.
    /// </summary>
    public class StartEvent : ElleviaAction
    {
	   /// <summary>
	   /// TypeID is the only parameter set here. ForeignKey stays absent unless it is assigned.
	   /// </summary>
	   public StartEvent(ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID)
            : base("StartEvent")
        {
		    this.TypeID = TypeID;

        }

        public StartEvent() : base("StartEvent") { }
        public StartEvent(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean TypeIDExists() { return Parameters["TypeID"].Exists(); }

		/// <summary>
        /// TypeID of event, that should be started
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
        {
		    get { return Parameters["TypeID"].AsEventType(); }
		    set { Parameters["TypeID"].SetAsEventType(value); }
        }

		/// <summary>
		/// Check this before reading ForeignKey, because the constructor never sets it.
		/// </summary>
		public Boolean ForeignKeyExists() { return Parameters["ForeignKey"].Exists(); }

		/// <summary>
        /// optional event ForeignKey
        /// </summary>
        public Int64 ForeignKey
        {
		    get { return Parameters["ForeignKey"].AsNumeric64Bit(); }
		    set { Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
        }




	}
}
