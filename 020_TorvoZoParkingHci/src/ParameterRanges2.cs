/*
 * Extends the version-1 ranges for protocol version 2. It inherits every check, changes several
 * limits through overrides, and adds checks for fields that version 1 lacks. Version-2 message
 * groups such as ShiftReports2 hold its static Ranges instance, so a virtual call such as CntCatId
 * on it resolves to the limits here.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    internal class ParameterRanges2 : ParameterRanges1
    {
        /// <summary>
        /// Shadows the base Ranges field. Code typed as ParameterRanges2 gets this instance, while
        /// ParameterRanges1.Ranges stays a version-1 instance.
        /// </summary>
        internal static readonly ParameterRanges2 Ranges = new ParameterRanges2();

        internal override string ReservationIdValue(string value)
        {
            return Check("IdValue", value, 0L, 25L);
        }
        internal override int CntCatId(int value)
        {
            // Category ids may now go up to 53 instead of 23.
            return Check("CountingCategoryId", value, 1, 53);
        }
        internal override int CntCatLevel(int value)
        {
            // Negative levels are now allowed: -30000 passes here but fails the version-1 check.
            return Check("CountingCategoryLevel", value, -30000, 30000);
        }
        internal override int CntAreaLevel(int value)
        {
            return Check("CountingAreaLevel", value,  -30000, 30000);
        }
        internal override string CustomersTaxId(string value)
        {
            return Check("Customer TaxId", value, 0L, 16L);
        }
        internal virtual int CustomerCarParkLevel(int value)
        {
            return Check("Customer CarParkLevel", value, 0, 99999);
        }
        internal override string CpcSerialNumber(string value)
        {
            return Check("SerialNumber", value, 0L, 30L);
        }
        internal virtual DateTime CpcSuspendPeriodBegin(DateTime value, DateTime lowerLimit, DateTime upperLimit)
        {
            // A value equal to DateTimeMinValue (1994-01-01) skips the check. Any other value is
            // checked against lowerLimit and upperLimit.
            if (value != this.DateTimeMinValue)
            {
                return Check("SuspendPeriodBegin", value, lowerLimit, upperLimit);
            }
            // The sentinel date is returned unchanged, so the caller passes it on as given.
            return value;
        }
        internal virtual DateTime CpcSuspendPeriodEnd(DateTime value, DateTime lowerLimit, DateTime upperLimit)
        {
            // The same DateTimeMinValue rule applies here. Otherwise lowerLimit and upperLimit are enforced.
            if (value != this.DateTimeMinValue)
            {
                return Check("SuspendPeriosEnd", value, lowerLimit, upperLimit);
            }
            return value;
        }
        internal virtual int MonitorId(int value)
        {
            // MonitorId first appears in this version. IntercomVideo2 checks it together with both
            // intercom ids before its monitoring requests.
            return Check("MonitorId", value, 0, 9999);
        }
        internal virtual string UserEMail(string value)
        {
            return Check("User.EMail", value, 0L, 40L);
        }
        internal virtual string UserDepartment(string value)
        {
            return Check("User.Department", value, 0L, 25L);
        }
        internal virtual string UserRemarks2(string value)
        {
            return Check("User.Remarks2", value, 0L, 50L);
        }
        internal virtual string UserRemarks3(string value)
        {
            return Check("User.Remarks3", value, 0L, 50L);
        }
    }
}
