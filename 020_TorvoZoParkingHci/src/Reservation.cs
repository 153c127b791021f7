/*
 * Holds one parking reservation behind five interfaces, IReservation1 through IReservation5, which
 * all read and write the same set of fields on this object. Instances come either from a
 * ReservationData3, ReservationData4 or ReservationData5 record, whose values are copied without
 * range checks, or from the key-based constructors, which check the end time, currency and car
 * park id. Interface setters pass each value through a Check helper that hands a field name and
 * limits to the ParameterRanges1 object before the result is stored. Many members of the later
 * interfaces forward to the IReservation1 implementation, so changing an IReservation1 member also
 * changes what the later interfaces do; the exceptions widen the id and reservation-id limits or
 * use the second validation-type enum.
 */
using System;

using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// The fixed GUID gives the class a stable COM class identity. ClassInterfaceType.None stops an
    /// automatic class interface from being generated, so COM clients reach the object only through
    /// the interfaces it implements.
    /// </summary>
    [Guid("F420FEB2-8A20-4097-B9A9-56508E973275")]
    [ClassInterface(ClassInterfaceType.None)]
    internal class Reservation : IReservation1, IReservation2, IReservation3, IReservation4, IReservation5
    {
        //behaviors

        internal Reservation(ReservationData5 data)
        {
            // Copies a ReservationData5 record field by field without calling any Check helper, so
            // values reach storage exactly as the record holds them, unlike values set through the
            // interface setters. The ticket type enum is stored as its int, so either identifier
            // enum can later read it back.
            idType = (int)data.ReservationKey.TicketType;
            idValue = data.ReservationKey.Key;
            reservedFrom = data.ReservationKey.ValidFrom;
            reservedUntil = data.ValidUntil;

            reserveSpace = data.ReserveParkingSpace;
            // Validation fields are copied only when UseValidation is set. Otherwise
            // validationValue stays null and IReservation1.UseValidation reports false, because
            // that getter tests validationValue alone.
            if (data.UseValidation)
            {
                validationType = data.ValidationType;
                validationValue = data.ValidationValue;
            }

            prepaidFee = data.PrepaidFee;
            currency = data.Currency;
            carParkId = data.CarParkId;

            ccNumber = data.CcNumber;
            ccExpDate = data.CcExpDate;

            lastName = data.LastName;
            firstName = data.FirstName;
            reservationSource = data.ReservationSouce;
            reservationId = data.ReservationId;
            remarks = data.Remarks;

            // Overtime is copied only when UseEndOfReservation is set, and the record's
            // EndOfReservationTime becomes the overtime start. Leaving overtimeBeginsAt null is
            // what makes UseOvertime report false.
            if (data.UseEndOfReservation)
            {
                overtimeBeginsAt = data.EndOfReservationTime;
                overtimeValidationType = data.OvertimeValidationType;
                overtimeValidationValue = data.OvertimeValidationValue;
            }

            telephone = data.Telephone;
            eMail = data.EMail;

            remarks2 = data.Remarks2;
            remarks3 = data.Remarks3;

            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
        }

        /// <summary>
        /// Same unchecked field-for-field copy as the ReservationData5 constructor, with the same
        /// gating on UseValidation and UseEndOfReservation.
        /// </summary>
        internal Reservation(ReservationData4 data)
        {
            idType = (int)data.ReservationKey.TicketType;
            idValue = data.ReservationKey.Key;
            reservedFrom = data.ReservationKey.ValidFrom;
            reservedUntil = data.ValidUntil;
            reserveSpace = data.ReserveParkingSpace;
            if (data.UseValidation)
            {
                validationType = data.ValidationType;
                validationValue = data.ValidationValue;
            }
            prepaidFee = data.PrepaidFee;
            currency = data.Currency;
            carParkId = data.CarParkId;
            ccNumber = data.CcNumber;
            ccExpDate = data.CcExpDate;
            lastName = data.LastName;
            firstName = data.FirstName;
            reservationSource = data.ReservationSouce;
            reservationId = data.ReservationId;
            remarks = data.Remarks;
            if (data.UseEndOfReservation)
            {
                overtimeBeginsAt = data.EndOfReservationTime;
                overtimeValidationType = data.OvertimeValidationType;
                overtimeValidationValue = data.OvertimeValidationValue;
            }
            telephone = data.Telephone;
            eMail = data.EMail;
            remarks2 = data.Remarks2;
            remarks3 = data.Remarks3;
            displayText1 = data.DisplayText1;
            displayText2 = data.DisplayText2;
        }

        internal Reservation(ReservationData3 data)
        {
            // Copies the same core fields as the other record constructors but not telephone,
            // e-mail, the second and third remarks or the display texts. Those stay null, and
            // their IReservation4 and IReservation5 getters return null, because casting a null
            // object to string does not throw.
            idType = (int)data.ReservationKey.TicketType;
            idValue = data.ReservationKey.Key;
            reservedFrom = data.ReservationKey.ValidFrom;
            reservedUntil = data.ValidUntil;
            reserveSpace = data.ReserveParkingSpace;
            if (data.UseValidation)
            {
                validationType = data.ValidationType;
                validationValue = data.ValidationValue;
            }
            prepaidFee = data.PrepaidFee;
            currency = data.Currency;
            carParkId = data.CarParkId;
            ccNumber = data.CcNumber;
            ccExpDate = data.CcExpDate;
            lastName = data.LastName;
            firstName = data.FirstName;
            reservationSource = data.ReservationSouce;
            reservationId = data.ReservationId;
            remarks = data.Remarks;
            if (data.UseEndOfReservation)
            {
                overtimeBeginsAt = data.EndOfReservationTime;
                overtimeValidationType = data.OvertimeValidationType;
                overtimeValidationValue = data.OvertimeValidationValue;
            }
        }

        internal Reservation(ReservationIdentifierType1 idType, string idValue, DateTime reservedFrom, DateTime reservedUntil, string currency, int carParkId)
        {
            // Builds a reservation from its key plus end time, currency and car park id.
            // reservedFrom is assigned before CheckReservedUntil runs because that check reads the
            // stored reservedFrom as its lower limit. If the two lines were swapped, the check
            // would compare against the default DateTime instead. Optional fields not named here
            // stay null.
            this.idType = (int)idType;
            this.idValue = idValue;
            this.reservedFrom = reservedFrom;
            this.reservedUntil = CheckReservedUntil(reservedUntil);
            this.currency = CheckCurrencyString(currency);
            this.carParkId = CheckCarParkId(carParkId);
        }

        internal Reservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom, DateTime reservedUntil, string currency, int carParkId)
        {
            // Same as the previous constructor but takes the second identifier enum. Both enums
            // end up in the same int field, so the rest of the object cannot tell which one was
            // used.
            this.idType = (int)idType;
            this.idValue = idValue;
            this.reservedFrom = reservedFrom;
            this.reservedUntil = CheckReservedUntil(reservedUntil);
            this.currency = CheckCurrencyString(currency);
            this.carParkId = CheckCarParkId(carParkId);
        }

        internal Reservation(ReservationIdentifierType1 idType, string idValue, DateTime reservedFrom)
        {
            // Key-only constructor. Every optional field stays null, including reservedUntil,
            // currency and carParkId. Getters that unbox to a value type, such as ReservedUntil
            // and CarParkId, therefore need their field set first, since unboxing a null field
            // throws NullReferenceException.
            this.idType = (int)idType;
            this.idValue = idValue;
            this.reservedFrom = reservedFrom;
        }

        internal Reservation(ReservationIdentifierType2 idType, string idValue, DateTime reservedFrom)
        {
            // Key-only constructor for the second identifier enum. It leaves the same fields null
            // as the one above.
            this.idType = (int)idType;
            this.idValue = idValue;
            this.reservedFrom = reservedFrom;
        }

        #region backing strage and limitation checks
        //
        // storage
        //
        internal int idType;
        /// <summary>
        /// idType holds the numeric value of either ReservationIdentifierType1 or
        /// ReservationIdentifierType2, so each interface's IdType casts it to its own enum. idType,
        /// idValue and reservedFrom are set by every constructor.
        /// </summary>
        internal string idValue;
        internal DateTime reservedFrom;

        /// <summary>
        /// The remaining fields are typed object so that null can mean a value was not supplied.
        /// Value types are boxed into them and unboxed by the getters. The Use getters depend on
        /// this: UseValidation tests validationValue for null and UseOvertime tests
        /// overtimeBeginsAt.
        /// </summary>
        internal object reservedUntil;
        internal object reserveSpace;
        internal object validationType;
        internal object validationValue;
        internal object prepaidFee;
        internal object currency;
        internal object carParkId;
        internal object ccNumber;
        internal object ccExpDate;
        internal object lastName;
        internal object firstName;
        internal object telephone;
        internal object eMail;
        internal object reservationSource;
        internal object reservationId;
        internal object remarks;
        internal object remarks2;
        internal object remarks3;

        /// <summary>
        /// Set only by the ReservationData4 and ReservationData5 constructors or by the
        /// IReservation4 setters, which IReservation5 reaches by forwarding.
        /// </summary>
        internal object displayText1;
        internal object displayText2;

        /// <summary>
        /// Written together, by Overtime or by the record constructors when UseEndOfReservation is
        /// set. UseOvertime looks only at the first of the three.
        /// </summary>
        internal object overtimeBeginsAt;
        internal object overtimeValidationType;
        internal object overtimeValidationValue;

        //
        // limitation checks
        //
        ParameterRanges1 check = ParameterRanges1.Ranges;

        /// <summary>
        /// Each Check helper hands a field name, the value and a lower and upper limit to the
        /// ParameterRanges1 object in check, and stores whatever it returns. The check field
        /// initializer runs before any constructor body, so the key-based constructors can already
        /// call these helpers. For the end time, the lower limit is the current reservedFrom and
        /// the upper limit is the value itself. Only the start time constrains it: with
        /// reservedFrom at 08:00, an end of 07:30 is tested against 08:00.
        /// </summary>
        protected DateTime CheckReservedUntil(DateTime value)
        {
            return check.Check("ReservationUntil", value, reservedFrom, value);
        }

        /// <summary>
        /// Validation amounts get decimal limits of -99999999999 and 999999999999. Both Validation
        /// methods and both Overtime methods reuse these limits for their amounts.
        /// </summary>
        protected decimal CheckValidationValue(decimal value)
        {
            return check.Check("ValidationValue", value, -99999999999m, 999999999999m);
        }

        /// <summary>
        /// The prepaid fee gets the same decimal limits as validation amounts.
        /// </summary>
        protected decimal CheckPrepaidFee(decimal value)
        {
            return check.Check("PrePaidFee", value, -99999999999m, 999999999999m);
        }

        /// <summary>
        /// String checks pass long limits. Currency gets 3 and 3 and is the only string check whose
        /// lower limit is not 0.
        /// </summary>
        protected string CheckCurrencyString(string value)
        {
            return check.Check("Currency", value, 3L, 3L);
        }

        /// <summary>
        /// Car park ids get int limits of 0 and 999. This helper is called both by the key-based
        /// constructors and by the CarParkId setter.
        /// </summary>
        protected int CheckCarParkId(int value)
        {
            return check.Check("CarParkId", value, 0, 999);
        }

        /// <summary>
        /// The card number gets limits of 0 and 19. It is called only from CreditCard, since
        /// CCNumber has no setter.
        /// </summary>
        protected string CheckCCNumber(string value)
        {
            return check.Check("CC-Number", value, 0L, 19L);
        }
        /// <summary>
        /// Each name field gets limits of 0 and 25.
        /// </summary>
        protected string CheckLastName(string value)
        {
            return check.Check("LastName", value, 0L, 25L);
        }
        protected string CheckFirstName(string value)
        {
            return check.Check("FirstName", value, 0L, 25L);
        }
        /// <summary>
        /// Telephone gets limits of 0 and 15 and e-mail gets 0 and 40. They are called only by the
        /// IReservation4 setters.
        /// </summary>
        protected string CheckTelephone(string value)
        {
            return check.Check("Telephone", value, 0L, 15L);
        }
        protected string CheckEMail(string value)
        {
            return check.Check("EMail", value, 0L, 40L);
        }
        /// <summary>
        /// The reservation source gets limits of 0 and 5.
        /// </summary>
        protected string CheckReservationSource(string value)
        {
            return check.Check("ReservationSource", value, 0L, 5L);
        }
        /// <summary>
        /// Two helpers pass the same field name ReservationId. This one uses 10 and serves
        /// IReservation1 through IReservation4. CheckReservationId2 uses 15 and serves only
        /// IReservation5's setter.
        /// </summary>
        protected string CheckReservationId(string value)
        {
            return check.Check("ReservationId", value, 0L, 10L);
        }
        protected string CheckReservationId2(string value)
        {
            return check.Check("ReservationId", value, 0L, 15L);
        }
        /// <summary>
        /// Each of the three remarks fields gets limits of 0 and 25.
        /// </summary>
        protected string CheckRemarks(string value)
        {
            return check.Check("Remarks", value, 0L, 25L);
        }
        protected string CheckRemarks2(string value)
        {
            return check.Check("Remarks2", value, 0L, 25L);
        }
        protected string CheckRemarks3(string value)
        {
            return check.Check("Remarks3", value, 0L, 25L);
        }
        /// <summary>
        /// Each display text gets limits of 0 and 16.
        /// </summary>
        protected string CheckDisplayText1(string value)
        {
            return check.Check("DisplayText1", value, 0L, 16L);
        }
        protected string CheckDisplayText2(string value)
        {
            return check.Check("DisplayText2", value, 0L, 16L);
        }
        protected DateTime CheckOvertimeBegins(DateTime value)
        {
            // The lower limit for the overtime start is reservedUntil when that field is set,
            // otherwise reservedFrom; the upper limit is the value itself. For example, with
            // reservedFrom 08:00 and reservedUntil 18:00, a start of 17:00 is tested against
            // 18:00; without an end time it is tested against 08:00. Because the fields are read
            // at call time, set ReservedUntil before calling Overtime if the end time should
            // count.
            return check.Check("OvertimeBeginsAt", value, (reservedUntil == null) ? reservedFrom : (DateTime)reservedUntil, value);
        }
        protected ReservationValidationType CheckOvertimeValidationType(ReservationValidationType value)
        {
            // Converts the enum to int, checks it against the numeric values of OvertimeTariffId
            // and ParkingServicesId, and casts the returned int back. The accepted range therefore
            // follows the numeric order of the enum's members.
            return (ReservationValidationType)check.Check("OvertimeValidationType", (int)value, (int)ReservationValidationType.OvertimeTariffId, (int)ReservationValidationType.ParkingServicesId);
        }
        protected ReservationValidationType2 CheckOvertimeValidationType2(ReservationValidationType2 value)
        {
            // Same conversion as above, but for ReservationValidationType2. It is used by
            // IReservation5.Overtime.
            return (ReservationValidationType2)check.Check("OvertimeValidationType", (int)value, (int)ReservationValidationType2.OvertimeTariffId, (int)ReservationValidationType2.ParkingServicesId);
        }

        protected string CheckIdValue(string value)
        {
            // IdValue gets a limit of 25 in the IReservation1 and IReservation2 setters.
            // CheckIdValue4 gives 30 for IReservation3 through IReservation5. Getters do not
            // recheck, so a 28-character id set through IReservation4 still reads back through
            // IReservation1.
            return check.Check("IdValue", value, 0L, 25L);
        }
        protected string CheckIdValue4(string value)
        {
            return check.Check("IdValue", value, 0L, 30L);
        }

        #endregion

        //
        // interface implementation
        //
        #region IReservation1
        ReservationIdentifierType1 IReservation1.IdType
        {
            get
            {
                // Returns the stored int as the first identifier enum, whichever enum it was
                // stored from.
                return (ReservationIdentifierType1)idType;
            }
            set
            {
                // Setting the type to Contract or Test drops any stored card number and expiry.
                // After that, CCNumber reads null and CCExpDate can no longer be unboxed.
                // CreditCard guards the other way, rejecting card data while the type is
                // CreditCard or LicensePlate.
                idType = (int)value;
                if ((idType == (int)ReservationIdentifierType1.Contract) || (idType == (int)ReservationIdentifierType1.Test))
                {
                    ccNumber = null;
                    ccExpDate = null;
                }
            }
        }

        string IReservation1.IdValue
        {
            get
            {
                return this.idValue;
            }
            set
            {
                // Checked against the 25 limit. The constructors store idValue without this check.
                idValue = CheckIdValue(value);
            }
        }

        DateTime IReservation1.ReservedFrom
        {
            get
            {
                return reservedFrom;
            }
            set
            {
                // Not checked. Changing the start after the end or overtime is stored does not
                // revisit reservedUntil or overtimeBeginsAt; their checks ran only when they were
                // stored.
                reservedFrom = value;
            }
        }

        DateTime IReservation1.ReservedUntil
        {
            // Unboxing throws NullReferenceException while reservedUntil is null, for example
            // after a key-only constructor.
            get
            {
                //may be null
                return (DateTime)reservedUntil;
            }
            set
            {
                //must not be earlier than reservedFrom
                reservedUntil = CheckReservedUntil(value);
            }
        }

        bool IReservation1.ReserveSpace
        {
            // reserveSpace is null until this setter or a record constructor assigns it. Unboxing
            // null to bool throws, so this getter needs a prior assignment.
            get
            {
                return (bool)reserveSpace;
            }
            set
            {
                reserveSpace = value;
            }
        }

        bool IReservation1.UseValidation
        {
            // validationType is not consulted. A record copied with UseValidation false leaves
            // both validation fields null.
            get
            {
                //validationValue defines validation
                return (validationValue == null) ? false : true;
            }
        }

        ReservationValidationType IReservation1.ValidationType
        {
            get
            {
                // Unboxes whatever was last stored: the type from IReservation1.Validation, from
                // IReservation5.Validation or from a record.
                return (ReservationValidationType)validationType;
            }
        }

        decimal IReservation1.ValidationValue
        {
            get
            {
                //may be null
                return (decimal)validationValue;
            }
            set
            {
            }
        }

        void IReservation1.Validation(ReservationValidationType validationType, decimal validationValue)
        {
            // The amount is checked before either field is written, and the type is stored without
            // a check. Because UseValidation looks only at validationValue, writing the amount is
            // what turns validation on.
            this.validationValue = CheckValidationValue(validationValue);
            this.validationType = validationType;
        }

        void IReservation1.CreditCard(string ccNumber, DateTime ccExpirationDate)
        {
            // Card data is refused with an ArgumentException while the id type is CreditCard or
            // LicensePlate. For any other type, the number is checked against the 19 limit and the
            // expiry is stored as given. Set IdType first, because a later switch to Contract or
            // Test clears what this method stored.
            if ((idType == (int)ReservationIdentifierType1.CreditCard) || (idType == (int)ReservationIdentifierType1.LicensePlate))
                throw new ArgumentException("CreditCard information must not be supplied with current value of 'IdType'");
            else
            {
                this.ccNumber = CheckCCNumber(ccNumber);
                this.ccExpDate = ccExpirationDate;
            }
        }

        decimal IReservation1.PrepaidFee
        {
            get
            {
                // Unboxes prepaidFee, so the fee must have been set through this setter or a
                // record constructor before it is read.
                return (decimal)prepaidFee;
            }
            set
            {
                prepaidFee = CheckPrepaidFee(value);
            }
        }

        string IReservation1.Currency
        {
            get
            {
                // Casting a null field to string yields null instead of throwing, unlike the
                // value-type getters in this class.
                return (string)currency;
            }
            set
            {
                currency = CheckCurrencyString(value);
            }
        }

        int IReservation1.CarParkId
        {
            get
            {
                // Unboxing to int throws while carParkId is null, which is the case after the
                // key-only constructors.
                return (int)carParkId;
            }
            set
            {
                carParkId = CheckCarParkId(value);
            }
        }

        string IReservation1.CCNumber
        {
            // Written only by CreditCard or a record constructor, and cleared by the IdType
            // setter.
            get
            {
                //may be null
                return (string)ccNumber;
            }
        }

        DateTime IReservation1.CCExpDate
        {
            // Unboxes ccExpDate, which the IdType setter resets to null for Contract or Test.
            get
            {
                //may be null
                return (DateTime)ccExpDate;
            }
        }

        string IReservation1.LastName
        {
            get
            {
                //may be null
                return (string)lastName;
            }
            set
            {
                // Checked against the 25 name limit. The record constructors copy names without
                // this check.
                lastName = CheckLastName(value);
            }
        }

        string IReservation1.FirstName
        {
            get
            {
                //may be null
                return (string)firstName;
            }
            set
            {
                firstName = CheckFirstName(value);
            }
        }

        string IReservation1.ReservationSource
        {
            get
            {
                //may be null
                return (string)reservationSource;
            }
            set
            {
                // Checked against the limit of 5.
                reservationSource = CheckReservationSource(value);
            }
        }

        string IReservation1.ReservationId
        {
            get
            {
                //may be null
                return (string)reservationId;
            }
            set
            {
                // Checked against the limit of 10. IReservation5 replaces this setter with the 15
                // limit on the same field, and this getter returns whichever value was stored
                // last.
                reservationId = CheckReservationId(value);
            }
        }

        string IReservation1.Remarks
        {
            get
            {
                //may be null
                return (string)remarks;
            }
            set
            {
                remarks = CheckRemarks(value);
            }
        }

        bool IReservation1.UseOvertime
        {
            get
            {
                // Overtime counts as in use whenever a start time is stored. The overtime type and
                // amount are not tested.
                return (overtimeBeginsAt == null) ? false : true;
            }
        }

        DateTime IReservation1.OvertimeBeginsAt
        {
            get
            {
                //maybe null
                return (DateTime)overtimeBeginsAt;
            }
        }

        ReservationOvertimeValidationType IReservation1.OvertimeValidationType
        {
            get
            {
                // Unboxes to ReservationOvertimeValidationType, which is a different enum from the
                // ReservationValidationType parameter that Overtime accepts and stores.
                return (ReservationOvertimeValidationType)overtimeValidationType;
            }
        }

        decimal IReservation1.OvertimeValidationValue
        {
            get
            {
                //may be null
                return (decimal)overtimeValidationValue;
            }
        }

        void IReservation1.Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType, decimal validationValue)
        {
            // First the start is checked against reservedUntil or reservedFrom, then the type
            // against the OvertimeTariffId to ParkingServicesId range, then the amount against the
            // validation limits. Each field is assigned as soon as its own check returns.
            this.overtimeBeginsAt = CheckOvertimeBegins(overtimeBeginsAt);
            overtimeValidationType = CheckOvertimeValidationType(validationType);
            overtimeValidationValue = CheckValidationValue(validationValue);
        }
        ReservationIdentifierType2 IReservation2.IdType
        {
            get
            {
                return (ReservationIdentifierType2)idType;
            }
            set
            {
                idType = (int)value;
                // The value is compared as an int with the numbers of ReservationIdentifierType1
                // Contract and Test. Card data is therefore cleared for whichever members of the
                // second enum carry those same numbers.
                if ((idType == (int)ReservationIdentifierType1.Contract) || (idType == (int)ReservationIdentifierType1.Test))
                {
                    ccNumber = null;
                    ccExpDate = null;
                }
            }
        }

        string IReservation2.IdValue
        {
            get
            {
                // IReservation2 forwards to IReservation1 here, so it shares the getter and keeps
                // the 25 limit on set.
                return ((IReservation1)this).IdValue;
            }
            set
            {
                ((IReservation1)this).IdValue = value;
            }
        }

        DateTime IReservation2.ReservedFrom
        {
            get
            {
                return ((IReservation1)this).ReservedFrom;
            }
            set
            {
                ((IReservation1)this).ReservedFrom = value;
            }
        }

        DateTime IReservation2.ReservedUntil
        {
            get
            {
                return ((IReservation1)this).ReservedUntil;
            }
            set
            {
                ((IReservation1)this).ReservedUntil = value;
            }
        }

        bool IReservation2.ReserveSpace
        {
            get
            {
                return ((IReservation1)this).ReserveSpace;
            }
            set
            {
                ((IReservation1)this).ReserveSpace = value;
            }
        }

        bool IReservation2.UseValidation
        {
            get
            {
                return ((IReservation1)this).UseValidation;
            }
        }

        ReservationValidationType IReservation2.ValidationType
        {
            get
            {
                return ((IReservation1)this).ValidationType;
            }
        }

        decimal IReservation2.ValidationValue
        {
            get
            {
                return ((IReservation1)this).ValidationValue;
            }
            set
            {
                ((IReservation1)this).ValidationValue = value;
            }
        }

        /// <summary>
        /// Forwarding keeps a single implementation of the validation, card and overtime rules for
        /// both interfaces.
        /// </summary>
        void IReservation2.Validation(ReservationValidationType validationType, decimal validationValue)
        {
            ((IReservation1)this).Validation(validationType, validationValue);
        }

        void IReservation2.CreditCard(string ccNumber, DateTime ccExpirationDate)
        {
            ((IReservation1)this).CreditCard(ccNumber, ccExpirationDate);
        }

        decimal IReservation2.PrepaidFee
        {
            get
            {
                return ((IReservation1)this).PrepaidFee;
            }
            set
            {
                ((IReservation1)this).PrepaidFee = value;
            }
        }

        string IReservation2.Currency
        {
            get
            {
                return ((IReservation1)this).Currency;
            }
            set
            {
                ((IReservation1)this).Currency = value;
            }
        }

        int IReservation2.CarParkId
        {
            get
            {
                return ((IReservation1)this).CarParkId;
            }
            set
            {
                ((IReservation1)this).CarParkId = value;
            }
        }

        string IReservation2.CCNumber
        {
            get
            {
                return ((IReservation1)this).CCNumber;
            }
        }

        DateTime IReservation2.CCExpDate
        {
            get
            {
                return ((IReservation1)this).CCExpDate;
            }
        }

        string IReservation2.LastName
        {
            get
            {
                return ((IReservation1)this).LastName;
            }
            set
            {
                ((IReservation1)this).LastName = value;
            }
        }

        string IReservation2.FirstName
        {
            get
            {
                return ((IReservation1)this).FirstName;
            }
            set
            {
                ((IReservation1)this).FirstName = value;
            }
        }

        string IReservation2.ReservationSource
        {
            get
            {
                return ((IReservation1)this).ReservationSource;
            }
            set
            {
                ((IReservation1)this).ReservationSource = value;
            }
        }

        string IReservation2.ReservationId
        {
            get
            {
                return ((IReservation1)this).ReservationId;
            }
            set
            {
                ((IReservation1)this).ReservationId = value;
            }
        }

        string IReservation2.Remarks
        {
            get
            {
                return ((IReservation1)this).Remarks;
            }
            set
            {
                ((IReservation1)this).Remarks = value;
            }
        }

        bool IReservation2.UseOvertime
        {
            get
            {
                return ((IReservation1)this).UseOvertime;
            }
        }

        DateTime IReservation2.OvertimeBeginsAt
        {
            get
            {
                return ((IReservation1)this).OvertimeBeginsAt;
            }
        }

        ReservationOvertimeValidationType IReservation2.OvertimeValidationType
        {
            get
            {
                return ((IReservation1)this).OvertimeValidationType;
            }
        }

        decimal IReservation2.OvertimeValidationValue
        {
            get
            {
                return ((IReservation1)this).OvertimeValidationValue;
            }
        }

        void IReservation2.Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType, decimal validationValue)
        {
            ((IReservation1)this).Overtime(overtimeBeginsAt, validationType, validationValue);
        }
        #endregion
        #region IReservation3

        ReservationIdentifierType2 IReservation3.IdType
        {
            get
            {
                return (ReservationIdentifierType2)idType;
            }
            set
            {
                idType = (int)value;
                if ((idType == (int)ReservationIdentifierType1.Contract) || (idType == (int)ReservationIdentifierType1.Test))
                {
                    ccNumber = null;
                    ccExpDate = null;
                }
            }
        }

        string IReservation3.IdValue
        {
            get
            {
                return ((IReservation1)this).IdValue;
            }
            set
            {
                // Unlike IReservation1 and IReservation2, this setter uses the 30 limit from
                // CheckIdValue4, while the getter is still the shared one.
                idValue = CheckIdValue4(value);
            }
        }

        DateTime IReservation3.ReservedFrom
        {
            get
            {
                return ((IReservation1)this).ReservedFrom;
            }
            set
            {
                ((IReservation1)this).ReservedFrom = value;
            }
        }

        DateTime IReservation3.ReservedUntil
        {
            get
            {
                return ((IReservation1)this).ReservedUntil;
            }
            set
            {
                ((IReservation1)this).ReservedUntil = value;
            }
        }

        bool IReservation3.ReserveSpace
        {
            get
            {
                return ((IReservation1)this).ReserveSpace;
            }
            set
            {
                ((IReservation1)this).ReserveSpace = value;
            }
        }

        bool IReservation3.UseValidation
        {
            get
            {
                return ((IReservation1)this).UseValidation;
            }
        }

        ReservationValidationType IReservation3.ValidationType
        {
            get
            {
                return ((IReservation1)this).ValidationType;
            }
        }

        decimal IReservation3.ValidationValue
        {
            get
            {
                return ((IReservation1)this).ValidationValue;
            }
            set
            {
                ((IReservation1)this).ValidationValue = value;
            }
        }

        void IReservation3.Validation(ReservationValidationType validationType, decimal validationValue)
        {
            ((IReservation1)this).Validation(validationType, validationValue);
        }

        void IReservation3.CreditCard(string ccNumber, DateTime ccExpirationDate)
        {
            ((IReservation1)this).CreditCard(ccNumber, ccExpirationDate);
        }

        decimal IReservation3.PrepaidFee
        {
            get
            {
                return ((IReservation1)this).PrepaidFee;
            }
            set
            {
                ((IReservation1)this).PrepaidFee = value;
            }
        }

        string IReservation3.Currency
        {
            get
            {
                return ((IReservation1)this).Currency;
            }
            set
            {
                ((IReservation1)this).Currency = value;
            }
        }

        int IReservation3.CarParkId
        {
            get
            {
                return ((IReservation1)this).CarParkId;
            }
            set
            {
                ((IReservation1)this).CarParkId = value;
            }
        }

        string IReservation3.CCNumber
        {
            get
            {
                return ((IReservation1)this).CCNumber;
            }
        }

        DateTime IReservation3.CCExpDate
        {
            // Reads the field directly rather than forwarding, which gives the same unboxing as
            // IReservation1.CCExpDate.
            get
            {
                //may be null
                return (DateTime)ccExpDate;
            }
        }

        string IReservation3.LastName
        {
            get
            {
                return ((IReservation1)this).LastName;
            }
            set
            {
                ((IReservation1)this).LastName = value;
            }
        }

        string IReservation3.FirstName
        {
            get
            {
                return ((IReservation1)this).FirstName;
            }
            set
            {
                ((IReservation1)this).FirstName = value;
            }
        }

        string IReservation3.ReservationSource
        {
            get
            {
                return ((IReservation1)this).ReservationSource;
            }
            set
            {
                ((IReservation1)this).ReservationSource = value;
            }
        }

        string IReservation3.ReservationId
        {
            get
            {
                return ((IReservation1)this).ReservationId;
            }
            set
            {
                ((IReservation1)this).ReservationId = value;
            }
        }

        string IReservation3.Remarks
        {
            get
            {
                return ((IReservation1)this).Remarks;
            }
            set
            {
                ((IReservation1)this).Remarks = value;
            }
        }

        bool IReservation3.UseOvertime
        {
            get
            {
                return ((IReservation1)this).UseOvertime;
            }
        }

        DateTime IReservation3.OvertimeBeginsAt
        {
            get
            {
                return ((IReservation1)this).OvertimeBeginsAt;
            }
        }

        ReservationOvertimeValidationType IReservation3.OvertimeValidationType
        {
            get
            {
                return ((IReservation1)this).OvertimeValidationType;
            }
        }

        decimal IReservation3.OvertimeValidationValue
        {
            get
            {
                return ((IReservation1)this).OvertimeValidationValue;
            }
        }

        void IReservation3.Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType, decimal validationValue)
        {
            ((IReservation1)this).Overtime(overtimeBeginsAt, validationType, validationValue);
        }

        #endregion
        #region IReservation4
        ReservationIdentifierType2 IReservation4.IdType
        {
            get
            {
                // The same int is reinterpreted as the second identifier enum. The setter below
                // clears card data by the same rule as the other IdType setters.
                return (ReservationIdentifierType2)idType;
            }
            set
            {
                idType = (int)value;
                if ((idType == (int)ReservationIdentifierType1.Contract) || (idType == (int)ReservationIdentifierType1.Test))
                {
                    ccNumber = null;
                    ccExpDate = null;
                }
            }
        }

        string IReservation4.IdValue
        {
            get
            {
                return ((IReservation1)this).IdValue;
            }
            set
            {
                // Uses the 30 limit, as IReservation3 does.
                idValue = CheckIdValue4(value);
            }
        }

        DateTime IReservation4.ReservedFrom
        {
            get
            {
                return ((IReservation1)this).ReservedFrom;
            }
            set
            {
                ((IReservation1)this).ReservedFrom = value;
            }
        }

        DateTime IReservation4.ReservedUntil
        {
            get
            {
                return ((IReservation1)this).ReservedUntil;
            }
            set
            {
                ((IReservation1)this).ReservedUntil = value;
            }
        }

        bool IReservation4.ReserveSpace
        {
            get
            {
                return ((IReservation1)this).ReserveSpace;
            }
            set
            {
                ((IReservation1)this).ReserveSpace = value;
            }
        }

        bool IReservation4.UseValidation
        {
            get
            {
                return ((IReservation1)this).UseValidation;
            }
        }

        ReservationValidationType IReservation4.ValidationType
        {
            get
            {
                return ((IReservation1)this).ValidationType;
            }
        }

        decimal IReservation4.ValidationValue
        {
            get
            {
                return ((IReservation1)this).ValidationValue;
            }
            set
            {
            }
        }

        void IReservation4.Validation(ReservationValidationType validationType, decimal validationValue)
        {
            ((IReservation1)this).Validation(validationType, validationValue);
        }

        void IReservation4.CreditCard(string ccNumber, DateTime ccExpirationDate)
        {
            ((IReservation1)this).CreditCard(ccNumber, ccExpirationDate);
        }

        decimal IReservation4.PrepaidFee
        {
            get
            {
                return ((IReservation1)this).PrepaidFee;
            }
            set
            {
                ((IReservation1)this).PrepaidFee = value;
            }
        }

        string IReservation4.Currency
        {
            get
            {
                return ((IReservation1)this).Currency;
            }
            set
            {
                ((IReservation1)this).Currency = value;
            }
        }

        int IReservation4.CarParkId
        {
            get
            {
                return ((IReservation1)this).CarParkId;
            }
            set
            {
                ((IReservation1)this).CarParkId = value;
            }
        }

        string IReservation4.CCNumber
        {
            get
            {
                return ((IReservation1)this).CCNumber;
            }
        }

        DateTime IReservation4.CCExpDate
        {
            get
            {
                //may be null
                return (DateTime)ccExpDate;
            }
        }

        string IReservation4.Telephone
        {
            // Telephone and the members that follow it first appear on this interface. They keep
            // their own fields and checks, and IReservation5 forwards to them.
            get
            {
                //may be null
                return (string)telephone;
            }
            set
            {
                // Checked against the limit of 15.
                telephone = CheckTelephone(value);
            }
        }

        string IReservation4.EMail
        {
            get
            {
                //may be null
                return (string)eMail;
            }
            set
            {
                // Checked against the limit of 40.
                eMail = CheckEMail(value);
            }
        }

        string IReservation4.Displaytext1
        {
            get
            {
                //may be null
                return (string)displayText1;
            }
            set
            {
                // Checked against the limit of 16, as is the second display text.
                displayText1 = CheckDisplayText1(value);
            }
        }

        string IReservation4.Displaytext2
        {
            get
            {
                //may be null
                return (string)displayText2;
            }
            set
            {
                displayText2 = CheckDisplayText2(value);
            }
        }

        string IReservation4.Remarks2
        {
            get
            {
                //may be null
                return (string)remarks2;
            }
            set
            {
                // Checked against the 25 remarks limit, as is Remarks3.
                remarks2 = CheckRemarks2(value);
            }
        }

        string IReservation4.Remarks3
        {
            get
            {
                //may be null
                return (string)remarks3;
            }
            set
            {
                remarks3 = CheckRemarks3(value);
            }
        }

        DateTime IReservation4.OvertimeBeginsAt
        {
            get
            {
                // The overtime members here forward to IReservation1 and read the same fields.
                return ((IReservation1)this).OvertimeBeginsAt;
            }
        }

        ReservationOvertimeValidationType IReservation4.OvertimeValidationType
        {
            get
            {
                return ((IReservation1)this).OvertimeValidationType;
            }
        }

        decimal IReservation4.OvertimeValidationValue
        {
            get
            {
                return ((IReservation1)this).OvertimeValidationValue;
            }
        }
        bool IReservation4.UseOvertime
        {
            get
            {
                return ((IReservation1)this).UseOvertime;
            }
        }

        string IReservation4.LastName
        {
            get
            {
                return ((IReservation1)this).LastName;
            }
            set
            {
                ((IReservation1)this).LastName = value;
            }
        }

        string IReservation4.FirstName
        {
            get
            {
                return ((IReservation1)this).FirstName;
            }
            set
            {
                ((IReservation1)this).FirstName = value;
            }
        }

        string IReservation4.ReservationSource
        {
            get
            {
                return ((IReservation1)this).ReservationSource;
            }
            set
            {
                ((IReservation1)this).ReservationSource = value;
            }
        }

        string IReservation4.ReservationId
        {
            get
            {
                return ((IReservation1)this).ReservationId;
            }
            set
            {
                ((IReservation1)this).ReservationId = value;
            }
        }

        string IReservation4.Remarks
        {
            get
            {
                return ((IReservation1)this).Remarks;
            }
            set
            {
                ((IReservation1)this).Remarks = value;
            }
        }

        void IReservation4.Overtime(DateTime overtimeBeginsAt, ReservationValidationType validationType, decimal validationValue)
        {
            ((IReservation1)this).Overtime(overtimeBeginsAt, validationType, validationValue);
        }
        #endregion
        #region IReservation5

        string IReservation5.Telephone
        {
            get
            {
                // IReservation5 forwards its contact and text members to IReservation4, so those
                // limits are defined in one place.
                return ((IReservation4)this).Telephone;
            }
            set
            {
                ((IReservation4)this).Telephone = value;
            }
        }

        string IReservation5.EMail
        {
            get
            {
                return ((IReservation4)this).EMail;
            }
            set
            {
                ((IReservation4)this).EMail = value;
            }
        }

        string IReservation5.Displaytext1
        {
            get
            {
                return ((IReservation4)this).Displaytext1;
            }
            set
            {
                ((IReservation4)this).Displaytext1 = value;
            }
        }

        string IReservation5.Displaytext2
        {
            get
            {
                return ((IReservation4)this).Displaytext2;
            }
            set
            {
                ((IReservation4)this).Displaytext2 = value;
            }
        }

        string IReservation5.Remarks2
        {
            get
            {
                return ((IReservation4)this).Remarks2;
            }
            set
            {
                ((IReservation4)this).Remarks2 = value;
            }
        }

        string IReservation5.Remarks3
        {
            get
            {
                return ((IReservation4)this).Remarks3;
            }
            set
            {
                ((IReservation4)this).Remarks3 = value;
            }
        }

        //different return type:
        ReservationValidationType2 IReservation5.ValidationType
        {
            // The field is unboxed as ReservationValidationType2 here, while IReservation1 through
            // IReservation4 unbox the same field as ReservationValidationType.
            get
            {
                return (ReservationValidationType2)validationType;
            }
        }

        string IReservation5.CCNumber
        {
            get
            {
                // Forwards, so the value is the one written by CreditCard or a record, or null
                // after an IdType change.
                return ((IReservation1)this).CCNumber;
            }
        }

        DateTime IReservation5.CCExpDate
        {
            get
            {
                //may be null
                return (DateTime)ccExpDate;
            }
        }

        decimal IReservation5.ValidationValue
        {
            get
            {
                return (decimal)validationValue;
            }
            set
            {
            }
        }

        ReservationIdentifierType2 IReservation5.IdType
        {
            get
            {
                // The setter clears card data for Contract and Test by the same int comparison as
                // the other IdType setters.
                return (ReservationIdentifierType2)idType;
            }
            set
            {
                idType = (int)value;
                if ((idType == (int)ReservationIdentifierType1.Contract) || (idType == (int)ReservationIdentifierType1.Test))
                {
                    ccNumber = null;
                    ccExpDate = null;
                }
            }
        }

        string IReservation5.IdValue
        {
            get
            {
                return ((IReservation1)this).IdValue;
            }
            set
            {
                // Uses the 30 limit, as IReservation3 and IReservation4 do.
                idValue = CheckIdValue4(value);
            }
        }

        DateTime IReservation5.ReservedFrom
        {
            get
            {
                return ((IReservation1)this).ReservedFrom;
            }
            set
            {
                ((IReservation1)this).ReservedFrom = value;
            }
        }

        DateTime IReservation5.ReservedUntil
        {
            get
            {
                return ((IReservation1)this).ReservedUntil;
            }
            set
            {
                ((IReservation1)this).ReservedUntil = value;
            }
        }

        bool IReservation5.ReserveSpace
        {
            get
            {
                return ((IReservation1)this).ReserveSpace;
            }
            set
            {
                ((IReservation1)this).ReserveSpace = value;
            }
        }

        bool IReservation5.UseValidation
        {
            get
            {
                return ((IReservation1)this).UseValidation;
            }
        }

        void IReservation5.Validation(ReservationValidationType2 validationType, decimal validationValue)
        {
            // Same steps as IReservation1.Validation, but the type is boxed as
            // ReservationValidationType2. The amount uses the same decimal limits.
            this.validationValue = CheckValidationValue(validationValue);
            this.validationType = validationType;
        }

        void IReservation5.CreditCard(string ccNumber, DateTime ccExpirationDate)
        {
            ((IReservation1)this).CreditCard(ccNumber, ccExpirationDate);
        }

        decimal IReservation5.PrepaidFee
        {
            get
            {
                return ((IReservation1)this).PrepaidFee;
            }
            set
            {
                ((IReservation1)this).PrepaidFee = value;
            }
        }

        string IReservation5.Currency
        {
            get
            {
                return ((IReservation1)this).Currency;
            }
            set
            {
                ((IReservation1)this).Currency = value;
            }
        }

        int IReservation5.CarParkId
        {
            get
            {
                return ((IReservation1)this).CarParkId;
            }
            set
            {
                ((IReservation1)this).CarParkId = value;
            }
        }

        string IReservation5.LastName
        {
            get
            {
                return ((IReservation1)this).LastName;
            }
            set
            {
                ((IReservation1)this).LastName = value;
            }
        }

        string IReservation5.FirstName
        {
            get
            {
                return ((IReservation1)this).FirstName;
            }
            set
            {
                ((IReservation1)this).FirstName = value;
            }
        }

        string IReservation5.ReservationSource
        {
            get
            {
                return ((IReservation1)this).ReservationSource;
            }
            set
            {
                ((IReservation1)this).ReservationSource = value;
            }
        }

        string IReservation5.ReservationId
        {
            get
            {
                // Reads the field directly. The value may have been stored under either the 10 or
                // the 15 limit.
                return (string)reservationId;
            }
            // A 12-character reservation id passes here but would not pass IReservation1's setter.
            // Once stored, every interface's getter returns it unchanged.
            set
            {
                //increased size!
                reservationId = CheckReservationId2(value);
            }
        }

        string IReservation5.Remarks
        {
            get
            {
                return ((IReservation1)this).Remarks;
            }
            set
            {
                ((IReservation1)this).Remarks = value;
            }
        }

        bool IReservation5.UseOvertime
        {
            get
            {
                return ((IReservation1)this).UseOvertime;
            }
        }

        DateTime IReservation5.OvertimeBeginsAt
        {
            get
            {
                // Unboxing throws while no overtime start is stored, so check UseOvertime first.
                return (DateTime)overtimeBeginsAt;
            }
        }

        ReservationOvertimeValidationType IReservation5.OvertimeValidationType
        {
            get
            {
                return (ReservationOvertimeValidationType)overtimeValidationType;
            }
        }

        decimal IReservation5.OvertimeValidationValue
        {
            get
            {
                return (decimal)overtimeValidationValue;
            }
        }

        void IReservation5.Overtime(DateTime overtimeBeginsAt, ReservationValidationType2 validationType, decimal validationValue)
        {
            // Same sequence as IReservation1.Overtime, except that CheckOvertimeValidationType2
            // range-checks the type as ReservationValidationType2.
            this.overtimeBeginsAt = CheckOvertimeBegins(overtimeBeginsAt);
            overtimeValidationType = CheckOvertimeValidationType2(validationType);
            overtimeValidationValue = CheckValidationValue(validationValue);
        }

        #endregion
    }
}
