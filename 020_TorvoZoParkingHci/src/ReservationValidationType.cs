using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Reservation validation types.
    /// </summary>
    [ComVisible(false)]
    [Guid("8DD41ADC-10BC-4a5e-946C-7EC3823927F7")]
    public enum ReservationValidationType
    {
        /// <summary>
        /// The amount specifies a number of minutes.
        /// </summary>
        TimeValue = 0,

        /// <summary>
        /// The amound specifies a cash value.
        /// </summary>
        CashValue = 1,

        /// <summary>
        /// The amount specifies a percentage.
        /// </summary>
        Percentage = 2,

        /// <summary>
        /// The amount specifies a cash value.
        /// </summary>
        FlatRatePayment = 3,

        /// <summary>
        /// The amount specifies a cash value.
        /// </summary>
        Rate = 4,

        /// <summary>
        /// Not supported by the Toolbox
        /// </summary>
        CashAsExtraCharge = 5,

        /// <summary>
        /// Not supported by the Toolbox
        /// </summary>
        PercentageAsExtraCharge = 6,

        /// <summary>
        /// Validation as set for the customer.
        /// </summary>
        Customer = 8,

        /// <summary>
        /// The amount specifies an overtime tariff id.
        /// </summary>
        OvertimeTariffId = 9,

        /// <summary>
        /// The amount specifies a parking services id.
        /// </summary>
        ParkingServicesId = 10
    }
}
