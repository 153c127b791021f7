using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Reservation overtime validation types.
    /// </summary>
    [ComVisible(false)]
    [Guid("3B505EC3-CB9F-4802-A00A-85A753537687")]
    public enum ReservationOvertimeValidationType
    {
        /// <summary>
        /// Not used type
        /// </summary>
        NotUsed = 0,

        /// <summary>
        /// Flat Rate
        /// </summary>
        Rate = 4,

        /// <summary>
        /// Cash as extra charge
        /// Not supported by Toolbox yet.
        /// </summary>
        CashAsExtraCharge = 5,

        /// <summary>
        /// Percentage as extra charge
        /// Not supported by Toolbox yet.
        /// </summary>
        PercentageAsExtraCharge = 6
    }
}
