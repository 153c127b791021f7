/*
 * Validates message parameters against fixed inclusive ranges before they are sent. Four
 * overloaded Check methods compare an int, a decimal, a DateTime or a string's length against
 * lower and upper limits. On failure they write the message to Trace under category "*" and throw
 * ArgumentOutOfRangeException; otherwise they return the value unchanged. Each named virtual
 * method fixes a field name and the limits for one parameter and calls the matching Check. Message
 * groups call these methods through the static Ranges instance. ParameterRanges2, 3 and 4 derive
 * from this class, override some limits and add checks for later protocol versions.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace TorvoZo.Parking.Hci
{
    internal class ParameterRanges1
    {
		/// <summary>
		/// Inclusive date window used by ValidationExpiryDate here and by InvoiceDate and
		/// BlockedAsOf in ParameterRanges4. ParameterRanges2 treats a value equal to
		/// DateTimeMinValue as "not set" and skips its suspend-period checks for it.
		/// </summary>
		internal readonly DateTime DateTimeMinValue = new DateTime(1994, 1, 1, 0, 0, 0);
        internal readonly DateTime DateTimeMaxValue = new DateTime(2049, 12, 31, 0, 0, 0);
        /// <summary>
        /// Lower bound for BirthDate. The upper bound there is the current local time, taken at
        /// each call.
        /// </summary>
        internal readonly DateTime BirthDateMin = new DateTime(1900, 1, 1, 0, 0, 0);

        /// <summary>
        /// Shared instance that version-1 message groups keep in their check field. The class has
        /// only readonly fields, so one instance serves all callers.
        /// </summary>
        internal static readonly ParameterRanges1 Ranges = new ParameterRanges1();

        /// <summary>
        /// Both limits are inclusive. For example, Check("DeviceId", 0, 1, 999) traces "DeviceId
        /// was 0 must be in range: 1 &lt;= DeviceId &lt;= 999" and throws, while 1 and 999 both
        /// pass and are returned.
        /// </summary>
        internal int Check(string name, int value, int lowerLimit, int upperLimit)
        {
            if (value < lowerLimit || value > upperLimit)
            {
                // InvariantCulture keeps the number formatting in the message the same whatever
                // the current thread culture is.
                string message = string.Format(CultureInfo.InvariantCulture,
                    "{0} was {1} must be in range: {2} <= {0} <= {3}",
                    name, value, lowerLimit, upperLimit);
                // The message goes to the trace listeners before the throw, so it is recorded even
                // if a caller catches the exception.
                Trace.WriteLine(message, "*");
                // The exception carries the parameter name, the rejected value as ActualValue, and
                // the formatted message.
                throw new ArgumentOutOfRangeException(name, value, message);
            }

            return value;
        }
        /// <summary>
        /// Callers pass int and long limits such as 0 and 999999999999L, which widen implicitly to
        /// decimal. So 999999999999 passes, 999999999999.5 is rejected, and any negative amount is
        /// rejected.
        /// </summary>
        internal decimal Check(string name, decimal value, decimal lowerLimit, decimal upperLimit)
        {
            if (value < lowerLimit || value > upperLimit)
            {
                string message = string.Format(CultureInfo.InvariantCulture,
                    "{0} was {1} must be in range: {2} <= {0} <= {3}",
                    name, value, lowerLimit, upperLimit);
                Trace.WriteLine(message, "*");
                throw new ArgumentOutOfRangeException(name, value, message);
            }

            return value;
        }
        /// <summary>
        /// DateTime comparison uses only ticks and ignores Kind. A UTC value and a local value with
        /// the same clock digits therefore compare as equal here.
        /// </summary>
        internal DateTime Check(string name, DateTime value, DateTime lowerLimit, DateTime upperLimit)
        {
            if (value < lowerLimit || value > upperLimit)
            {
                // With InvariantCulture, dates in the message appear in the MM/dd/yyyy HH:mm:ss
                // form, for example 01/01/1994 00:00:00.
                string message = string.Format(CultureInfo.InvariantCulture,
                    "{0} was {1} must be in range: {2} <= {0} <= {3}",
                    name, value, lowerLimit, upperLimit);
                Trace.WriteLine(message, "*");
                throw new ArgumentOutOfRangeException(name, value, message);
            }

            return value;
        }
        /// <summary>
        /// Checks the string's Length, not its content, against inclusive limits. A null value
        /// throws NullReferenceException from the Length access before any range message is built.
        /// An empty string passes whenever lowerLimit is 0.
        /// </summary>
        internal string Check(string name, string value, long lowerLimit, long upperLimit)
        {
            if (value.Length < lowerLimit || value.Length > upperLimit)
            {
                string message = string.Format(CultureInfo.InvariantCulture,
                    "{0}.Length was {1} must be in range: {2} <= {0}.Length <= {3}",
                    name, value.Length, lowerLimit, upperLimit);
                Trace.WriteLine(message, "*");
                // Unlike the numeric overloads, the exception's ActualValue is the whole string
                // rather than its length.
                throw new ArgumentOutOfRangeException(name, value, message);
            }

            return value;
        }

        internal virtual int ArticleId(int value)
        {
            return Check("ArticleId", value, 0, 999);
        }
        internal virtual DateTime BirthDate(DateTime value)
        {
            // DateTime.Now is read on every call, so any birth date later than the moment of the
            // check fails.
            return Check("Birthdate", value, this.BirthDateMin, DateTime.Now);
        }
        internal virtual int FacilityId(int value)
        {
            // FacilityId starts at 1, so 0 is rejected. CarParkId below accepts 0.
            return Check("FacilityId", value, 1, 9999999);
        }
        internal virtual int CarParkId(int value)
        {
            return Check("CarParkId", value, 0, 999);
        }
        internal virtual int DeviceId(int value)
        {
            // DeviceId must be 1 to 999. The shift report groups check it before each request.
            return Check("DeviceId", value, 1, 999);
        }
        internal virtual int TerminalType(int value)
        {
            return Check("TerminalType", value, 1, 9);
        }
        internal virtual int CntAreaId(int value)
        {
            return Check("CountingAreaId", value, 1, 9999);
        }
        internal virtual int CntCatId(int value)
        {
            // Version 1 allows category ids 1 to 23; ParameterRanges2 widens this to 53.
            return Check("CountingCategoryId", value, 1, 23);
        }
        internal virtual int CntAreaLevel(int value)
        {
            // Levels here are non-negative up to 30000. ParameterRanges2 allows -30000 to 30000
            // for both area and category levels.
            return Check("CountingAreaLevel", value, 0, 30000);
        }
        internal virtual int CntCatLevel(int value)
        {
            return Check("CountingCategoryLevel", value, 0, 30000);
        }
        internal virtual SignalState SignalState(SignalState value)
        {
            // The enum is cast to int and checked numerically, so any integer cast into
            // SignalState outside 0..1 is rejected. The checked int is cast back to the enum.
            return (SignalState)Check("CountingCatState", (int)value, 0, 1);
        }
        internal virtual SignalMode SignalMode(SignalMode value)
        {
            return (SignalMode)Check("CountingCatMode", (int)value, 0, 1);
        }
        internal virtual SignalControl SignalControl(SignalControl value)
        {
            // SignalControl accepts three numeric values, 0 to 2.
            return (SignalControl)Check("SignalControl", (int)value, 0, 2);
        }
        internal virtual int REMDuration(int value)
        {
            // Duration 0 to 999999, used by both remote event messaging commands that take a
            // duration.
            return Check("Duration", value, 0, 999999);
        }
        internal virtual int REMReceiver(int value)
        {
            return Check("Receiver", value, 1, 99);
        }
        internal virtual string CCNumber(string value)
        {
            // Only the length is limited, to at most 19 characters; the characters themselves are
            // not examined.
            return Check("CCNumber", value, 0L, 19L);
        }
        internal virtual int CustomerId(int value)
        {
            return Check("CustomerId", value, 0, 999999999);
        }
        internal virtual int UserId(int value)
        {
            // UserId is limited to 99999 here; ParameterRanges3 raises the limit to 999999999.
            return Check("UserId", value, 0, 99999);
        }
        internal virtual int LengthOfStay(int value)
        {
            return Check("LengthOfStay", value, 0, 9999);
        }
        internal virtual string RoomNumber(string value)
        {
            return Check("Name", value, 0L, 6L);
        }
        internal virtual string FolioNumber(string value)
        {
            return Check("Name", value, 0L, 10L);
        }
        internal virtual string Name(string value)
        {
            return Check("Name", value, 0L, 25L);
        }
        internal virtual int NumberOfTickets(int value)
        {
            return Check("NumberOftickets", value, 0, 9999);
        }
        internal virtual DateTime CustomerBlockedSince(DateTime value)
        {
            // No limit is applied, so any DateTime, including DateTime.MinValue, is returned
            // unchanged.
            return value;
        }
        internal virtual string CustomersLastName(string value)
        {
            return Check("Customer LastName", value, 0L, 25L);
        }
        internal virtual string CustomersFirstName(string value)
        {
            return Check("Customer FirstName", value, 0L, 25L);
        }
        internal virtual string CustomersCity(string value)
        {
            return Check("Customer City", value, 0L, 25L);
        }
        internal virtual string CustomersZipCode(string value)
        {
            return Check("Customer ZIP Code", value, 0L, 10L);
        }
        internal virtual string CustomersContractId(string value)
        {
            return Check("Customer Contract ID", value, 0L, 20L);
        }
        internal virtual string CustomersTitle(string value)
        {
            return Check("Customer-Title", value, 0L, 10L);
        }
        internal virtual string CustomersStreet(string value)
        {
            return Check("Customer Street", value, 0L, 25L);
        }
        internal virtual string CustomersCountry(string value)
        {
            return Check("Customer Country", value, 0L, 3L);
        }
        internal virtual string CustomersTaxId(string value)
        {
            return Check("Customer Tax ID", value, 0L, 15L);
        }
        internal virtual string CustomersIdDocumentNumber(string value)
        {
            return Check("Customer ID-DocumentNumber", value, 0L, 15L);
        }
        internal virtual string CustomersTel(string value)
        {
            return Check("Customer Telephone Number", value, 0L, 15L);
        }
        internal virtual string CustomersRemarks(string value)
        {
            return Check("Customer Remarks", value, 0L, 50L);
        }
        internal virtual DateTime CustomersContractBeginDate(DateTime value, DateTime upperLimit)
        {
            // The lower limit passed to Check is the value itself, so only upperLimit can fail. A
            // begin date one day after upperLimit throws, and any earlier date passes.
            return Check("Customer Contract Begindate", value, value, upperLimit);
        }
        internal virtual DateTime CustomersContractEndDate(DateTime value, DateTime lowerLimit)
        {
            // Mirror of the begin-date check: the upper limit is the value itself, so only a value
            // earlier than lowerLimit is rejected.
            return Check("Customer Contract Enddate", value, lowerLimit, value);
        }
        internal virtual decimal CustomersDeposit(decimal value)
        {
            return Check("Customer Deposit", value, 0, 999999999999L);
        }
        internal virtual int CustomersTotalMaxLevel(int value)
        {
            return Check("Customer Total max. Level", value, 0, 30000);
        }
        internal virtual int LevelInCarPark(int value)
        {
            return Check("Customer's Level in CarPark", value, 0, 30000);
        }
        internal virtual string UsersLastName(string value)
        {
            return Check("User1.LastName", value, 0L, 25L);
        }
        internal virtual string UsersFirstName(string value)
        {
            return Check("User1.FirstName", value, 0L, 25L);
        }
        internal virtual string UsersTitle(string value)
        {
            return Check("User1.Title", value, 0L, 10L);
        }
        internal virtual string UsersParkingSpace(string value)
        {
            return Check("User1.ParkingSpace", value, 0L, 5L);
        }
        internal virtual string UsersRemarks(string value)
        {
            return Check("User1.Remarks", value, 0L, 50L);
        }
        internal virtual string UsersIdentification(string value)
        {
            return Check("User1.Identification", value, 0L, 20L);
        }
        internal virtual string LicensePlateCountry(string value)
        {
            return Check("User1.LicensePlate.Country", value, 0L, 3L);
        }
        internal virtual string LicensePlateProvince(string value)
        {
            return Check("User1.LicensePlate.Province", value, 0L, 3L);
        }
        internal virtual int LicensePlateType(int value)
        {
            return Check("User1.LicensePlate.Type", value, 0, 99);
        }
        internal virtual string LicensePlateNumber(string value)
        {
            return Check("User1.LicensePlate.Number", value, 0L, 20L);
        }
        internal virtual string LicensePlateVehicle(string value)
        {
            return Check("User.LicensePlate.Vehicle", value, 0L, 20L);
        }
        internal virtual string ValidationKey(string value)
        {
            return Check("Validation.Key", value, 0L, 30L);
        }
        internal virtual int ValidationProvider(int value)
        {
            return Check("Validation.Provider", value, 0, 9999);
        }
        internal virtual string ValidationProviderId(string value)
        {
            return Check("Validation.ProviderId", value, 0L, 10L);
        }
        internal virtual decimal ValidationValue(decimal value)
        {
            return Check("Validation.Value", value, 0, 999999999999L);
        }
        internal virtual DateTime ValidationExpiryDate(DateTime value)
        {
            // Expiry dates must lie from 1994-01-01 to 2049-12-31 at midnight, inclusive. For
            // example, 2049-12-31 at 08:00 is later than the upper limit and throws.
            return Check("Validation.ExpiryDate", value, this.DateTimeMinValue, this.DateTimeMaxValue);
        }
        internal virtual string TorvoZoTicketId(string value)
        {
            // Both length limits are 23, so the id must have exactly 23 characters; 22 or 24
            // characters throw.
            return Check("TorvoZoTicketId", value, 23L, 23L);
        }
        internal virtual DateTime CpcBeginDate(DateTime value, DateTime upperLimit)
        {
            // Same one-sided pattern as the contract dates: only upperLimit is enforced here, and
            // CpcEndDate enforces only lowerLimit.
            return Check("BeginDate", value, value, upperLimit);
        }
        internal virtual DateTime CpcEndDate(DateTime value, DateTime lowerLimit)
        {
            return Check("ExpirationDate", value, lowerLimit, value);
        }
        internal virtual string CpcDisplayText(string value)
        {
            return Check("DisplayText", value, 0L, 16L);
        }
        internal virtual ContractParkerCardType CpcCardType(ContractParkerCardType value)
        {
            // The card type must map to 1 to 4, so a default value of 0 is rejected.
            return (ContractParkerCardType)Check("ContractParkerCardType", (int)value, 1, 4);
        }
        internal virtual string CpcCardSubType(string value)
        {
            return Check("CardSubType", value, 0L, 5L);
        }
        internal virtual string CpcSerialNumber(string value)
        {
            return Check("SerialNumber", value, 0L, 20L);
        }
        internal virtual int CpcProductionCounter(int value)
        {
            return Check("ProductionCounter", value, 0, 9999);
        }
        internal virtual string CpcKeyCardNumber(string value)
        {
            return Check("KeyCardNumber", value, 0L, 10L);
        }
        internal virtual decimal CpcResidualValue(decimal value)
        {
            return Check("ResidualValue", value, 0, 999999999999L);
        }
        internal virtual string CpcCurrency(string value)
        {
            return Check("Currency", value, 0L, 3L);
        }
        internal virtual DateTime CpcBlockedSince(DateTime value)
        {
            // The value is passed as both limits, so this check cannot throw and simply returns
            // the value.
            return Check("BlockedSince", value, value, value);
        }
        internal virtual int ReservationIdType(int value)
        {
            // The IdType range is 0 to 5 inclusive.
            return Check("Reservation.IdType", value, 0, 5);
        }
        internal virtual string ReservationIdValue(string value)
        {
            // Overridden in ParameterRanges2 and ParameterRanges3; the version-3 override raises
            // the maximum length to 30.
            return Check("Reservation.IdValue", value, 0L, 25L);
        }
        internal virtual decimal ReservationValidationValue(decimal value)
        {
            return Check("Reservation.ValidationValue", value, 0, 999999999999L);
        }
        internal virtual decimal ReservationPrepaidFee(decimal value)
        {
            return Check("Reservation.PrepaidFee", value, 0, 999999999999L);
        }
        internal virtual string ReservationCurrency(string value)
        {
            return Check("Reservation.Currency", value, 0L, 3L);
        }
        internal virtual string ReservationLastName(string value)
        {
            return Check("Reservation.LastName", value, 0L, 25L);
        }
        internal virtual string ReservationFirstName(string value)
        {
            return Check("Reservation.FirstName", value, 0L, 25L);
        }
        internal virtual string ReservationSource(string value)
        {
            return Check("Reservation.Source", value, 0L, 5L);
        }
        internal virtual decimal ReservationOvertimeValidationValue(decimal value)
        {
            return Check("Reservation.OvertimeValidationValue", value, 0, 999999999999L);
        }
        internal virtual DateTime RecordModificationDate(DateTime value)
        {
            // No limit is applied; any DateTime passes through.
            return value;
        }
        internal virtual int IntercomId(int value)
        {
            // The intercom message groups check both endpoint ids with this range, 0 to 9999.
            return Check("IntercomId", value, 0, 9999);
        }
        internal virtual int PersonalId(int value)
        {
            // PersonalId has the same 0 to 9999 range; StaffManagement1 checks it before
            // requesting staff data.
            return Check("PersonalId", value, 0, 9999);
        }
        internal virtual int TransactionId(int value)
        {
            return Check("TransactionId", value, 0, 9999);
        }
    }
}
