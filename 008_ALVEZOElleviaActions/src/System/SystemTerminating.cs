using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Is executed when the system is terminated.
    /// </summary>
    public class SystemTerminating : ElleviaAction
    {
	   /// <summary>
	   /// Both parameters are set here. WindowsShutdown tells a shutdown caused by Windows apart
	   /// from other terminations.
	   /// </summary>
	   public SystemTerminating(DateTimeOffset Date, Boolean WindowsShutdown)
            : base("SystemTerminating")
        {
		    this.Date = Date;
		    this.WindowsShutdown = WindowsShutdown;

        }

        public SystemTerminating() : base("SystemTerminating") { }
        public SystemTerminating(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean DateExists() { return Parameters["Date"].Exists(); }

		/// <summary>
        /// Termination date
        /// </summary>
        public DateTimeOffset Date
        {
		    get { return Parameters["Date"].AsDateTime(); }
		    set { Parameters["Date"].SetAsDateTime(value); }
        }

		/// <summary>
		/// Check this on wrapped actions before reading WindowsShutdown.
		/// </summary>
		public Boolean WindowsShutdownExists() { return Parameters["WindowsShutdown"].Exists(); }

		/// <summary>
        /// Indicates if the event is caused by windows shutdown
        /// </summary>
        public Boolean WindowsShutdown
        {
		    get { return Parameters["WindowsShutdown"].AsBoolean(); }
		    set { Parameters["WindowsShutdown"].SetAsBoolean(value); }
        }




	}
}
