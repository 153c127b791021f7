/*
 * Base for the vehicle exit event arguments. Derived classes pass the exit data field by field.
 * The constructor builds an ILicensePlate1 from the plate parts and copies the reservation details
 * only when a key is given. Read-only properties expose the stored values.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("8D763672-80F3-479c-9687-0BAA7BB1FC5B")
    ]
    public class Exit1EventArgs : EventArgs
    {
        /// <summary>
        /// Stored as passed in; nothing here checks it for null or empty.
        /// </summary>
        private string transactionId;
        private int carParkId;
        private int entryDeviceId;
        /// <summary>
        /// Entry time, from timeOfEntry.
        /// </summary>
        private DateTime enteredAt;
        private int exitDeviceId;
        /// <summary>
        /// Exit time, from timeOfExit; LeftAt returns it.
        /// </summary>
        private DateTime leftAt;
        private DateTime lastPaidAt;
        private DateTime rateEnd;
        private ILicensePlate1 licencePlate;
        private ReservationIdentifierType2 reservationIdType;
        private string reservationIdValue;
        private DateTime reservationValidFrom;

        /// <summary>
        /// reservationKey may be null when the vehicle exits without a reservation.
        /// </summary>
        internal Exit1EventArgs(string transactionId, int carParkId, int entryDeviceId, DateTime timeOfEntry,
            int exitDeviceId, DateTime timeOfExit, DateTime timeOfLastPayment, DateTime timeOfRateEnd, string country,
            string province, int type, string number, IReservationKey3 reservationKey)
        {
            this.transactionId = transactionId;
            this.carParkId = carParkId;
            this.entryDeviceId = entryDeviceId;
            this.enteredAt = timeOfEntry;
            this.exitDeviceId = exitDeviceId;
            this.leftAt = timeOfExit;
            this.lastPaidAt = timeOfLastPayment;
            this.rateEnd = timeOfRateEnd;
            // A new plate is built on every construction from country, province, type and number.
            // The fifth argument is always string.Empty here.
            this.licencePlate = new LicensePlate1(country, province, type, number, string.Empty);
            // Without a key, the three reservation fields keep their defaults: null for the id
            // value, DateTime.MinValue for ValidFrom, and the enum's zero value for the type.
            if (reservationKey != null)
            {
                // TicketType from the key is stored as the reservation id type.
                this.reservationIdType = reservationKey.TicketType;
                this.reservationIdValue = reservationKey.Key;
                this.reservationValidFrom = reservationKey.ValidFrom;
            }
        }

        public string TransactionId
        {
            get { return this.transactionId; }
        }

        public int CarParkId
        {
            get { return this.carParkId; }
        }

        /// <summary>
        /// DeviceId returns the exit device, not the entry device.
        /// </summary>
        public int DeviceId
        {
            get { return this.exitDeviceId; }
        }

        public DateTime LeftAt
        {
            get { return this.leftAt; }
        }

        /// <summary>
        /// The same plate object is returned on every call.
        /// </summary>
        public ILicensePlate1 LicensePlate
        {
            get { return this.licencePlate; }
        }

        public ReservationIdentifierType2 ReservationIdType
        {
            get { return this.reservationIdType; }
        }

        public string ReservationIdValue
        {
            get { return this.reservationIdValue; }
        }

        /// <summary>
        /// Without a reservation this is DateTime.MinValue.
        /// </summary>
        public DateTime ReservationValidFrom
        {
            get { return this.reservationValidFrom; }
        }
    }
}
