namespace TorvoZo.Parking.Hci {

    using System;
    using System.Runtime.InteropServices;

    /// <summary>Implements CustomerManagement message group.</summary>
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FB7C326A-6383-4b18-BE91-32BEDAA6B3B3")]
    public sealed class CustomerManagement1: MessageGroup,
                                             ICustomerManagement1 {
        /// <summary>
        /// Version 1 range rules for identifiers and levels.
        /// </summary>
        private readonly ParameterRanges1 check =
                                          ParameterRanges1.Ranges;

        /// <summary>
        /// Registered as customer management, version 1.
        /// </summary>
        internal CustomerManagement1(Facility facility)
                    : base(facility, MessageGroupType.CustomerManagement, 1) {
        }

        /// <summary>This method must be called to create a new customer.
        /// </summary>
        /// <param name="customerId">Customer's identifier.</param>
        /// <param name="city">Customer's city.</param>
        /// <param name="contractId">Customer contract ID.</param>
        /// <return>Uninitialized ICustomer instance. 
        /// The reference to be passed to CreateCustomer method.
        ///     </return>
        public ICustomer1 NewCustomer(
                int customerId, string lastName,
                string zipCode, string city, 
                string contractId) {
            // Builds the object locally; the host learns of it only through CreateCustomer.
            return new Customer1(customerId, lastName, 
                                  zipCode, city, contractId);
        }

        /// <summary>This method must be called to create a new customer.
        /// </summary>
        /// <param name="customerId">Customer's identifier.</param>
        public ICustomer1 NewBlankCustomer(int customerId) {
            // Every field except the identifier is null, so CreateCustomer sends defaults for
            // them.
            return new Customer1(customerId);
        }

        /// <summary>Request to create a customer in system.</summary>
        /// <param name="customer">Customer object with all customer data to
        /// create on the system.</param>
        public void CreateCustomer(ICustomer1 customer) {
            // The cast expects a Customer1 or subclass; any other ICustomer1 gives null and the
            // next line throws.
            Customer1 c1 = customer as Customer1;
            // Last name, zip code, city and contract ID are read straight through, so a blank
            // customer sends null for them. Unset dates default to now for the begin date and a
            // fixed end-of-2049 date for the end and end-of-2016 for the blocked date, the deposit to zero, the total
            // level to 0, and flags to false.
            Dialog d = new Dialog(this,
                                  new CreateCustomer1(
                     c1.CustomerId,
                     (c1.title == null) ? String.Empty : customer.Title,
                     c1.LastName, 
                     (c1.firstName == null) ? String.Empty : customer.FirstName,
                     (c1.Street == null) ? String.Empty : customer.Street,
                     c1.ZipCode, c1.City,
                     (c1.country == null) ? String.Empty : customer.Country,
                     (c1.taxId == null) ? String.Empty : customer.TaxId,
                     (c1.idDocumentNumber == null) ? 
                                    String.Empty : customer.IdDocumentNumber,
                     (c1.tel == null) ? String.Empty : customer.Tel, 
                     c1.ContractId,
                     (c1.remarks == null) ? String.Empty : customer.Remarks,
                     (c1.contractBeginDate == null) ? 
                                    DateTime.Now : customer.ContractBeginDate,
                     (c1.contractEndDate == null) ? new System.DateTime(2049,12,31)
                                                  : customer.ContractEndDate,
                                                  /* .Net does not support "-1"
                                                   dates such as DateTime.MaxValue */
                     (c1.deposit == null) ? new decimal(0) : customer.Deposit,
                     (c1.trackMaxLevelPerCarPark != null)
                                && customer.TrackMaxLevelPerCarPark,
                     (c1.maxLevelTotal == null) ? 0 : customer.TotalMaxLevel,
                     (c1.entryAllowedOnMaxLevelReached != null)
                         && customer.EntryAllowedOnMaxLevelReached,
                     (c1.ticketReturnAllowed != null)
                                && customer.TicketReturnAllowed,
                     (c1.groupCounting != null) && customer.GroupCounting,
                     (c1.blocked != null) && customer.Blocked,
                     (c1.blockedSince == null) ?
                                   new System.DateTime(2016,12,31)
                                   : customer.BlockedSince,
                                   /* .Net does not support "-1" dates such as
                                   DateTime.MaxValue */ 
                    c1.RecordModificationDate));
            // Execute waits up to 10000, as every request in this group does.
            d.Execute(10000);
        }

        /// <summary> Request to modify attributes of a customer.</summary>
        /// <param name="customer">Customer object with all user data to modify
        /// on the system. All unset values remain unchanged;
        /// empty strings erase the remembered string if allowed for this
        /// message.</param>
        public void UpdateCustomer(ICustomer1 customer) {
            // A foreign ICustomer1 gives null here and the first field read throws.
            Customer1 c1 = customer as Customer1;
            // The modification date goes out as it was read, with the identifier.
            UpdateCustomer1 up 
                = new UpdateCustomer1(customer.CustomerId,
                                      customer.RecordModificationDate);
            // Only fields that were assigned are copied; the host keeps its stored values for the
            // rest, and an empty string clears a stored value where the message allows it.
            if (c1.title != null) {
                up.Title = customer.Title;
            }
            if (c1.lastName != null) {
                up.LastName = customer.LastName;
            }
            if (c1.firstName != null) {
                up.FirstName = customer.FirstName;
            }
            if (c1.street != null) {
                up.Street = customer.Street;
            }
            if (c1.zipCode != null) {
                up.PCode = customer.ZipCode;
            }
            if (c1.city != null) {
                up.City = customer.City;
            }
            if (c1.country != null) {
                up.Country = customer.Country;
            }
            if (c1.taxId != null) {
                up.TaxNumber = customer.TaxId;
            }
            if (c1.idDocumentNumber != null) {
                up.IdDocumentNumber = customer.IdDocumentNumber;
            }
            if (c1.tel != null) {
                up.Telephone = customer.Tel;
            }
            if (c1.contractId != null) {
                up.RentalAgreementNumber = customer.ContractId;
            }
            if (c1.remarks != null) {
                up.Remarks = customer.Remarks;
            }
            if (c1.contractBeginDate != null) {
                up.BeginDate = customer.ContractBeginDate;
            }
            if (c1.contractEndDate != null) {
                up.TeminationDate = customer.ContractEndDate;
            }
            if (c1.deposit != null) {
                up.Deposit = customer.Deposit;
            }
            if (c1.trackMaxLevelPerCarPark != null) {
                up.TrackMaxLevelPerCarPark = customer.TrackMaxLevelPerCarPark;
            }
            if (c1.maxLevelTotal != null) {
                up.MaxLevelTotal = customer.TotalMaxLevel;
            }
            if (c1.entryAllowedOnMaxLevelReached != null) {
                up.EntryAllowedIfMaxLevel = customer.EntryAllowedOnMaxLevelReached;
            }
            if (c1.ticketReturnAllowed != null) {
                up.TicketReturnAllowed = customer.TicketReturnAllowed;
            }
            if (c1.groupCounting != null) {
                up.GroupCounting = customer.GroupCounting;
            }
            if (c1.blocked != null) {
                up.Blocked = customer.Blocked;
            }
            if (c1.blockedSince != null) {
                up.BlockedSince = customer.BlockedSince;
            }
            // Sent even when nothing but the identifier and date was set.
            Dialog d = new Dialog(this, up);
            d.Execute(10000);
        }

        /// <summary>Request to delete a customer.</summary>
        /// <param name="customerId">Customer identifier.</param>
        public void DeleteCustomer(int customerId) {
            // An invalid identifier throws before anything is sent.
            check.CustomerId(customerId);
            Dialog d = new Dialog(this, new DeleteCustomer1(customerId));
            d.Execute(10000);
        }

        /// <summary> Request all user information associated to a customer
        /// </summary>
        /// <param name="customerId">Customer identifier.</param>
        /// <return>Customer object filled with all customer data</return>
        public ICustomer1 GetCustomer(int customerId) {
            check.CustomerId(customerId);
            Dialog d = new Dialog(this,
                                  new RequestCustomerData1(customerId));
            d.Execute(10000);
            // A reply of another type gives null and the constructor's first read then throws.
            CustomerData1 cd = (d.Response as CustomerData1);
            // The reply is copied, so edits to the returned customer reach the host only through
            // UpdateCustomer.
            Customer1 c = new Customer1(cd);
            return c;
        }

        /// <summary>Request the max. level a customer is entitled to enter at 
        /// a car park.</summary>
        /// <param name="customerId">Customer id.</param>
        /// <param name="carParkId">Car park id.</param>
        /// <param name="level">Level corresponding to the car park level
        /// database.</param>
        public void SetMaxLevelForCarPark(int customerId, int carParkId,
                                            int level) {
            // All three values are checked, in this order, before the request is built.
            check.CustomerId(customerId);
            check.CarParkId(carParkId);
            check.LevelInCarPark(level);
            Dialog d = new Dialog(this,
                                  new SetCustomerMaxLevelForCarPark1(
                                                customerId, carParkId, level));
            d.Execute(10000);
        }

        /// <summary>
        /// Hides the inherited Dispose so it can be called on this sealed type; it only forwards to
        /// the base.
        /// </summary>
        public new void Dispose() {
            base.Dispose();
        }
    }
}
