using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Is executed when the whole system has been started.
    /// </summary>
    public class SystemStarted : ElleviaAction
    {
	   /// <summary>
	   /// Date is the only parameter of this action.
	   /// </summary>
	   public SystemStarted(DateTimeOffset Date)
            : base("SystemStarted")
        {
		    this.Date = Date;

        }

        public SystemStarted() : base("SystemStarted") { }
        public SystemStarted(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this on wrapped actions before trusting Date.
		/// </summary>
		public Boolean DateExists() { return Parameters["Date"].Exists(); }

		/// <summary>
        /// Starting date
        /// </summary>
        public DateTimeOffset Date
        {
		    get { return Parameters["Date"].AsDateTime(); }
		    set { Parameters["Date"].SetAsDateTime(value); }
        }




	}
}
