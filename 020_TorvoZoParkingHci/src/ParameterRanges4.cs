/*
 * Adds version-4 checks on top of ParameterRanges3 for counting categories, ticket keys, invoices,
 * ticket number bounds and free text. It overrides none of the inherited limits. ShiftReports4
 * holds its static Ranges instance.
 */
using System;

namespace TorvoZo.Parking.Hci
{
    internal class ParameterRanges4 : ParameterRanges3
    {
        internal static readonly ParameterRanges4 Ranges = new ParameterRanges4();

        internal virtual int ContingCategory(int value)
        {
            return Check("ContingCategoryNumber", value, 1, 53);
        }
        internal virtual string TicketKey(string value)
        {
            // Key must have 1 to 30 characters, so an empty key fails.
            return Check("Key", value, 1L, 30L);
        }
        internal virtual int InvoiceId(int value)
        {
            return Check("InvoiceId", value, 1, 999999);
        }
        internal virtual DateTime InvoiceDate(DateTime value)
        {
            // InvoiceDate and BlockedAsOf reuse the inherited window from 1994-01-01 to 2049-12-31
            // at midnight.
            return Check("InvoiceDate", value, this.DateTimeMinValue, this.DateTimeMaxValue);
        }
        internal virtual int TicketFrom(int value)
        {
            return Check("TicketFrom", value, 1, 999999);
        }
        internal virtual int TicketUntil(int value)
        {
            return Check("TicketUntil", value, 1, 999999);
        }
        internal virtual DateTime BlockedAsOf(DateTime value)
        {
            return Check("BlockedAsOf", value, this.DateTimeMinValue, this.DateTimeMaxValue);
        }
        internal virtual string Text(string value)
        {
            return Check("Text", value, 0L, 25L);
        }
    }
}
