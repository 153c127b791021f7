/*
 * Holds one customer record in boxed fields, where null means a field has not been set. A caller
 * can therefore tell an unset value from a default one. The id, text, date, deposit and
 * total-level setters pass the value through the shared ParameterRanges1 instance and store
 * whatever it returns. The flag setters store the value as given. A record is either copied from a
 * CustomerData1 reply, or built from an id and four required strings, or built from an id alone;
 * the last two stamp RecordModificationDate with the current time.
 */
namespace TorvoZo.Parking.Hci {

    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7FE4A4FE-DB42-4f2f-AD77-B1069AD64B82")]
    public class Customer1 : ICustomer1 {
        /// <summary>
        /// customerId and recordModificationDate are unboxed, so unlike the other fields they can
        /// never be in the unset (null) state.
        /// </summary>
        internal int customerId;
        /// <summary>
        /// Each Object field holds a boxed string, date, decimal, int, boolean or array, or null
        /// while unset; UpdateCustomer in CustomerManagement1 sends only the fields that are not
        /// null.
        /// </summary>
        internal Object title;
        internal Object lastName;
        internal Object firstName;
        internal Object street;
        internal Object zipCode;
        internal Object city;
        internal Object country;
        internal Object taxId;
        internal Object idDocumentNumber;
        internal Object tel;
        internal Object contractId;
        internal Object remarks;
        internal Object contractBeginDate;
        internal Object contractEndDate;
        internal Object deposit;
        internal Object trackMaxLevelPerCarPark;
        internal Object maxLevelTotal;
        internal Object maxLevelPerCarPark;
        internal Object entryAllowedOnMaxLevelReached;
        internal Object ticketReturnAllowed;
        internal Object groupCounting;
        internal Object blocked;
        internal Object blockedSince;
        internal DateTime recordModificationDate;

        public int CustomerId {
            get {
                return customerId;
            }
            set {
                customerId = check.CustomerId(value);
            }
        }

        public String Title {
            get {
                return (string) title;
            }
            set {
                title = check.CustomersTitle(value);
            }
        }

        public String LastName {
            get {
                return (string) lastName;
            }
            set {
                lastName = check.CustomersLastName(value);
            }
        }

        public String FirstName {
            get {
                return (string) firstName;
            }
            set {
                firstName = check.CustomersFirstName(value);
            }
        }

        public String Street {
            get {
                return (string) street;
            }
            set {
                street = check.CustomersStreet(value);
            }
        }

        public String ZipCode {
            get {
                return (string) zipCode;
            }
            set {
                zipCode = check.CustomersZipCode(value);
            }
        }

        public String City {
            get {
                return (string) city;
            }
            set {
                city = check.CustomersCity(value);
            }
        }

        public String Country {
            get {
                return (string) country;
            }
            set {
                country = check.CustomersCountry(value);
            }
        }

        public String TaxId {
            get {
                return (string) taxId;
            }
            set {
                taxId = check.CustomersTaxId(value);
            }
        }

        public String IdDocumentNumber {
            get {
                return (string) idDocumentNumber;
            }
            set {
                idDocumentNumber = check.CustomersIdDocumentNumber(value);
            }
        }

        public String Tel {
            get {
                return (string) tel;
            }
            set {
                tel = check.CustomersTel(value);
            }
        }

        public String ContractId {
            get {
                return (string) contractId;
            }
            set {
                contractId = check.CustomersContractId(value);
            }
        }

        public String Remarks {
            get {
                return (string) remarks;
            }
            set {
                remarks = check.CustomersRemarks(value);
            }
        }

        public DateTime ContractBeginDate {
            get {
                // Unboxing a null field throws NullReferenceException, so reading this or any
                // other date, decimal, int or boolean property before it is set fails; string
                // properties return null instead.
                return (DateTime) contractBeginDate;
            }
            set {
                // When no end date is stored yet, the new value is passed as both dates, so the
                // check compares it with itself; the end-date setter mirrors this. Only the second
                // of the two dates set is checked against the first.
                contractBeginDate = check.CustomersContractBeginDate(
                    value, (contractEndDate == null) ? 
                                value : (DateTime)contractEndDate);
            }
        }

        public DateTime ContractEndDate {
            get {
                return (DateTime) contractEndDate;
            }
            set {
                contractEndDate = check.CustomersContractEndDate(
                    value, (contractBeginDate == null) ? 
                                value : (DateTime)contractBeginDate);
            }
        }

        public decimal Deposit {
            get {
                return (decimal) deposit;
            }
            set {
                deposit = check.CustomersDeposit(value);
            }
        }

        public Boolean TrackMaxLevelPerCarPark {
            get {
                return (Boolean) trackMaxLevelPerCarPark;
            }
            set {
                // The flag setters here and below store the value without calling check.
                trackMaxLevelPerCarPark = value;
            }
        }

        public int TotalMaxLevel {
            get {
                return (int) maxLevelTotal;
            }
            set {
                maxLevelTotal = check.CustomersTotalMaxLevel(value);
            }
        }

        public ICollection MaxLevelInCarPark {
            get {
                // There is no setter, so only the CustomerData1 constructor fills this array; on
                // records from the two creation constructors this returns null.
                return (ILevelInCarPark[]) maxLevelPerCarPark;
            }
        }

        public Boolean EntryAllowedOnMaxLevelReached {
            get {
                return (Boolean) entryAllowedOnMaxLevelReached;
            }
            set {
                entryAllowedOnMaxLevelReached = value;
            }
        }

        public Boolean TicketReturnAllowed {
            get {
                return (Boolean) ticketReturnAllowed;
            }
            set {
                ticketReturnAllowed = value;
            }
        }

        public Boolean GroupCounting {
            get {
                return (Boolean) groupCounting;
            }
            set {
                groupCounting = value;
            }
        }

        public Boolean Blocked {
            get {
                return (Boolean) blocked;
            }
            set {
                blocked = value;
                // Setting false leaves blockedSince as it was; setting true replaces it with the
                // current time.
                if (value) blockedSince = DateTime.Now;
            }
        }

        public DateTime BlockedSince {
            get {
                return (DateTime) blockedSince;
            }
            set {
                // This also marks the customer blocked. Order matters: BlockedSince = d followed
                // by Blocked = true ends with the current time instead of d, while Blocked = true
                // followed by BlockedSince = d keeps d.
                blockedSince = check.CustomerBlockedSince(value);
                blocked = true;
            }
        }

        public DateTime RecordModificationDate {
            // Read-only here; UpdateCustomer sends this value together with the changed fields.
            get { return recordModificationDate; }
        }

        /// <summary>
        /// Instance field initializers run before any constructor body, so all three constructors
        /// can already call check.
        /// </summary>
        private readonly ParameterRanges1 check = 
            ParameterRanges1.Ranges;

        /// <summary>
        /// Copies every field straight from the reply without passing it through check, including
        /// the modification date.
        /// </summary>
        internal Customer1(CustomerData1 data) {
            customerId = data.CustomerId;
            title = data.Title;
            lastName = data.LastName;
            firstName = data.FirstName;
            street = data.Street;
            zipCode = data.PCode;
            city = data.City;
            country = data.Country;
            taxId = data.TaxNumber;
            idDocumentNumber = data.IdDocumentNumber;
            tel = data.Telephone;
            contractId = data.RentalAgreementNumber;
            remarks = data.Remarks;
            contractBeginDate = data.BeginDate;
            contractEndDate = data.TeminationDate;
            deposit = data.Deposit;
            trackMaxLevelPerCarPark = data.TrackMaxLevelPerCarPark;
            maxLevelTotal = data.MaxLevelTotal;
            // Array Clone makes a shallow copy, so replacing entries in the stored array leaves
            // the reply's array unchanged, although both arrays refer to the same element objects.
            maxLevelPerCarPark = (ILevelInCarPark[])
                                 data.MaxLevelsPerCarPark().Clone();
            entryAllowedOnMaxLevelReached = data.EntryAllowedIfMaxLevel;
            ticketReturnAllowed = data.TicketReturnAllowed;
            groupCounting = data.GroupCounting;
            blocked = data.Blocked;
            blockedSince = data.BlockedSince;
            recordModificationDate = data.RecordModificationDate;
        }
		
        /// <summary>
        /// Checks the id and the four required strings. Every other field stays null until a setter
        /// is called.
        /// </summary>
        internal Customer1(int customerId, string lastName,
                        string zipCode, string city,
                        string contractId) {
            this.customerId = check.CustomerId(customerId);
            this.recordModificationDate = DateTime.Now;
            this.lastName = check.CustomersLastName(lastName);
            this.zipCode = check.CustomersZipCode(zipCode);
            this.city = check.CustomersCity(city);
            this.contractId = check.CustomersContractId(contractId);
        }

        /// <summary>
        /// Only the id is checked and stored, so an update built from this object sends nothing
        /// except the fields set afterwards.
        /// </summary>
        internal Customer1(int customerId) {
            this.customerId = check.CustomerId(customerId);
            this.recordModificationDate = DateTime.Now;
        }
    }
}
