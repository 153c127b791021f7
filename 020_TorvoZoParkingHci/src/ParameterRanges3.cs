/*
 * Adds version-3 limits on top of ParameterRanges2. Reservation id values may have up to 30
 * characters and user ids may go up to 999999999. New checks cover a device-command explanation,
 * extra customer fields and an Id string. ShiftReports3 holds its static Ranges instance.
 */
namespace TorvoZo.Parking.Hci
{
    internal class ParameterRanges3 : ParameterRanges2
    {
        internal static readonly ParameterRanges3 Ranges = new ParameterRanges3();

        internal override string ReservationIdValue(string value)
        {
            return Check("Reservation.IdValue", value, 0L, 30L);
        }
        internal virtual string Explanation(string value)
        {
            return Check("DeviceCommands.Explanation", value, 0L, 25L);
        }
        internal virtual string CustomerEMail(string value)
        {
            return Check("Customer.EMail", value, 0L, 40L);
        }
        internal virtual string CustomerDepartment(string value)
        {
            return Check("Customer.Department", value, 0L, 25L);
        }
        internal virtual string CustomerRemarks2(string value)
        {
            return Check("Customer.Remarks2", value, 0L, 50L);
        }
        internal virtual string CustomerRemarks3(string value)
        {
            return Check("Customer.Remarks3", value, 0L, 50L);
        }
        internal override int UserId(int value)
        {
            return Check("User.Id", value, 0, 999999999);
        }
        internal virtual string Id(string value)
        {
            // Id needs at least one character, so an empty string throws.
            return Check("Id", value, 1L, 10L);
        }
    }
}
