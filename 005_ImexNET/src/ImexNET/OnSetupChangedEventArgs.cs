/*
 * Copies the fields of a system-settings-changed action into one read-only set of values, taking
 * them from either the PLC action class or the GeViScope dispatcher event args. Missing fields map
 * to fixed defaults: a default DateTimeOffset, null strings, false flags and Guid.Empty for the
 * time range.
 */
using System;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;

using ALVEZO.GeViScope.Wrapper.Actions.ActionDispatcher;

namespace ImexNET
{
    public class OnSetupChangedEventArgs
    {
        public DateTimeOffset Date { get; private set; }
        public string Host { get; private set; }
        public bool LicenceChanged { get; private set; }
        public bool SetupChanged { get; private set; }
        public Guid TimeRangeGUID { get; private set; }
        public string TimeRangeName { get; private set; }
        public bool TimeRangeChanged { get; private set; }
        public String User1 { get; private set; }
        public String User2 { get; private set; }
        
        /// <summary>
        /// A null argument leaves every property at its type default, which matches the values
        /// chosen when each field is absent, so handlers see no difference between the two cases.
        /// </summary>
        public OnSetupChangedEventArgs(SystemSettingsChanged e)
        {
            if ( e != null )
            {
                if ( e.DateExists() )
                    Date = e.Date;
                else
                    Date = new DateTimeOffset();
                
                if ( e.HostExists() )
                    Host = e.Host;
                else
                    Host = null;
                
                if ( e.LicenceChangedExists() )
                    LicenceChanged = e.LicenceChanged;
                else
                    LicenceChanged = false;

                if ( e.SetupChangedExists() )
                    SetupChanged = e.SetupChanged;
                else
                    SetupChanged = false;
                    
                if ( e.TimeRangeExists() )
                {
                    // The time range supplies both the GUID and the name; without it, both are
                    // cleared together.
                    TPlcResourceID item = e.TimeRange;
                    TimeRangeGUID = item.ResourceID;
                    TimeRangeName = item.ResourceName;
                }
                else
                {
                    TimeRangeGUID = Guid.Empty;
                    TimeRangeName = null;
                }
                if (e.TimeRangeChangedExists())
                    TimeRangeChanged = e.TimeRangeChanged;
                else
                    TimeRangeChanged = false;
                
                if ( e.User1Exists() )
                    User1 = e.User1;
                else
                    User1 = null;
                
                if ( e.User2Exists() )
                    User2 = e.User2;
                else
                    User2 = null;
            }
        }
        
        /// <summary>
        /// Unlike the PLC constructor, this one needs a non-null e, because its members are read
        /// directly. Only aTimeRange is null-checked, and the other values, nulls included, are
        /// copied as they arrive.
        /// </summary>
        public OnSetupChangedEventArgs(GscAct_SystemSettingsChangedEventArgs e)
        {
            Date = e.aDate;
            Host = e.aHost;     
            LicenceChanged = e.aLicenceChanged;
            SetupChanged = e.aSetupChanged;
            if( e.aTimeRange != null )
            {
                TimeRangeGUID = e.aTimeRange.ResourceID;
                TimeRangeName = e.aTimeRange.Name;
            }
            else
            { 
                TimeRangeGUID = Guid.Empty;
                TimeRangeName = null;
            }
            TimeRangeChanged = e.aTimeRangeChanged;
            User1 = e.aUser1;
            User2 = e.aUser2;
        }
    }
}
