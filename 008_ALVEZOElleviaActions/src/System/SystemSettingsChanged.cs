using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Is executed by GCore whenever a system setting is changed.
    /// </summary>
    public class SystemSettingsChanged : ElleviaAction
    {
	   /// <summary>
	   /// User1, User2, Host and TimeRange are not set by this constructor, so their Exists checks
	   /// matter when reading them.
	   /// </summary>
	   public SystemSettingsChanged(Boolean SetupChanged, Boolean TimeRangeChanged, Boolean LicenceChanged, DateTimeOffset Date)
            : base("SystemSettingsChanged")
        {
		    this.SetupChanged = SetupChanged;
		    this.TimeRangeChanged = TimeRangeChanged;
		    this.LicenceChanged = LicenceChanged;
		    this.Date = Date;

        }

        public SystemSettingsChanged() : base("SystemSettingsChanged") { }
        public SystemSettingsChanged(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean SetupChangedExists() { return Parameters["SetupChanged"].Exists(); }

		/// <summary>
        /// True, if the Setup has changed
        /// </summary>
        public Boolean SetupChanged
        {
		    get { return Parameters["SetupChanged"].AsBoolean(); }
		    set { Parameters["SetupChanged"].SetAsBoolean(value); }
        }

		/// <summary>
		/// Optional. Check this before reading, because no constructor sets it.
		/// </summary>
		public Boolean User1Exists() { return Parameters["User1"].Exists(); }

		/// <summary>
        /// Type of system setting which was changed
        /// </summary>
        public string User1
        {
		    get { return Parameters["User1"].AsString(); }
		    set { Parameters["User1"].SetAsString(value); }
        }

		public Boolean User2Exists() { return Parameters["User2"].Exists(); }

		/// <summary>
        /// Further information about the changed system setting
        /// </summary>
        public string User2
        {
		    get { return Parameters["User2"].AsString(); }
		    set { Parameters["User2"].SetAsString(value); }
        }

		public Boolean HostExists() { return Parameters["Host"].Exists(); }

		/// <summary>
        /// Workstation where the change was made
        /// </summary>
        public string Host
        {
		    get { return Parameters["Host"].AsString(); }
		    set { Parameters["Host"].SetAsString(value); }
        }

		/// <summary>
		/// The summary says "1", but the value is stored and read as a Boolean, so it comes back as
		/// true.
		/// </summary>
		public Boolean TimeRangeChangedExists() { return Parameters["TimeRangeChanged"].Exists(); }

		/// <summary>
        /// Returns 1 if a time range has been added, deleted or renamed.
        /// </summary>
        public Boolean TimeRangeChanged
        {
		    get { return Parameters["TimeRangeChanged"].AsBoolean(); }
		    set { Parameters["TimeRangeChanged"].SetAsBoolean(value); }
        }

		/// <summary>
		/// TimeRange is stored as a resource ID. It is only meaningful alongside TimeRangeChanged.
		/// </summary>
		public Boolean TimeRangeExists() { return Parameters["TimeRange"].Exists(); }

		/// <summary>
        /// Time Range created, imported, renamed or deleted.
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcResourceID TimeRange
        {
		    get { return Parameters["TimeRange"].AsResource(); }
		    set { Parameters["TimeRange"].SetAsResource(value); }
        }

		public Boolean LicenceChangedExists() { return Parameters["LicenceChanged"].Exists(); }

		/// <summary>
        /// Returns 1 if a license has been changed.
        /// </summary>
        public Boolean LicenceChanged
        {
		    get { return Parameters["LicenceChanged"].AsBoolean(); }
		    set { Parameters["LicenceChanged"].SetAsBoolean(value); }
        }

		/// <summary>
		/// Date is stored through SetAsDateTime, which keeps the DateTimeOffset type.
		/// </summary>
		public Boolean DateExists() { return Parameters["Date"].Exists(); }

		/// <summary>
        /// Change date
        /// </summary>
        public DateTimeOffset Date
        {
		    get { return Parameters["Date"].AsDateTime(); }
		    set { Parameters["Date"].SetAsDateTime(value); }
        }




	}
}
