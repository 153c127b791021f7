namespace TorvoZo.Parking.Hci {
    using System;
    using System.Runtime.InteropServices;

    /// <summary> Implements user management group.</summary>
    [ComVisible(false)]
    [Guid("8BAC126B-8045-448e-A2F5-FB2AF3CA7923")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class UserManagement2 : MessageGroup, IUserManagement2 {
        /// <summary>
        /// Each group holds the range rules of its own protocol version, so this group validates
        /// with the version 2 rules.
        /// </summary>
        private readonly ParameterRanges2 check
            = ParameterRanges2.Ranges;

        /// <summary>
        /// The group is registered with the facility as user management, version 2, so requests go
        /// out as version 2 messages.
        /// </summary>
        internal UserManagement2(Facility facility)
            : base(facility, MessageGroupType.UserManagement, 2) {
        }

        /// <summary>This method must be called to create a new user.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="customerId">Customer identifier.</param>
        /// <param name="lastName">Users lastname.</param>
        /// <return>Uninitialized IUser instance. 
        /// The reference to be passed to CreateUser method.</return>
        public IUser2 NewUser(
                int userId, int customerId, string lastName) {
            // The object is only local; nothing reaches the host until it is passed to CreateUser.
            return new User2(userId, customerId, lastName);
        }

        /// <summary>This method must be called to create a new user.</summary>
        /// <param name="userId">User identifier.</param>
        public IUser2 NewBlankUser(int userId) {
            // Only the identifier is set here; every other field stays null and counts as unset
            // until assigned.
            return new User2(userId);
        }

        /// <summary>This method must be called to create a new license plate.
        /// </summary>
        /// <param name="country">License plate's country identification.
        /// </param>
        /// <param name="province">License plate's geographical province.
        /// </param>
        /// <param name="type">License plate's usertype specific type value.
        /// </param>
        /// <param name="number">License plate's number.</param>
        /// <param name="vehicle">License plate's vehicle colour description.
        /// <return>Initialized ILicensePlate instance prepared to
        /// call appropriate create license method.</return></param>
        public ILicensePlate1 NewLicensePlate(string country, 
                        string province, int type, string number, 
                        string vehicle) {
            // All five parts are checked before the plate is built, so an out-of-range value
            // throws here and no plate object is returned.
            check.LicensePlateCountry(country);
            check.LicensePlateProvince(province);
            check.LicensePlateType(type);
            check.LicensePlateNumber(number);
            check.LicensePlateVehicle(vehicle);
            return new LicensePlate1(country, province, type, number,
                                            vehicle);
        }


        /// <summary>Request to create a user associated with customer.
        /// </summary>
        /// <param name="user">Counstomer object with all customer data to 
        /// create on system.</param>
        public void CreateUser(IUser2 user) {
            // The cast assumes the user came from NewUser, NewBlankUser or GetUser; any other
            // IUser2 gives null and the first field read throws.
            User2 u2 = user as User2;
            // Only the customer identifier and last name are checked here; the other fields were
            // checked when they were set on the user.
            check.CustomerId(user.CustomerId);
            check.UsersLastName(user.LastName);
            // Every unset optional field is sent as a neutral value: an empty string, the minimum
            // date from the range rules, or false for a flag.
            Dialog d = new Dialog(this,
                new CreateUser2(
                    user.UserId,
                    user.CustomerId,
                    (u2.title == null) ? String.Empty : user.Title,
                    user.LastName,
                    (u2.firstName == null) ? String.Empty : user.FirstName,
                    (u2.eMail == null) ? String.Empty : user.EMail,
                    (u2.department == null) ? String.Empty : user.Department,
                    (u2.dateOfBirth == null) ?
                                check.DateTimeMinValue : user.DateOfBirth,
                    (u2.parkingSpace == null) ?
                                String.Empty : user.ParkingSpace,
                    (u2.remarks == null) ? String.Empty : user.Remarks,
                    (u2.remarks2 == null) ? String.Empty : user.Remarks2,
                    (u2.remarks3 == null) ? String.Empty : user.Remarks3,
                    (u2.identification == null) ?
                                String.Empty : user.Identification,
                    (u2.checkLicensePlate != null) && user.CheckLicensePlate,
         u2.passWithLicensePlateAllowed  != null && user.PassWithLicensePlateAllowed,
                    u2.overtimeWithCreditCard != null && user.OvertimeWithCreditCardAllowed,
                    (u2.ccNumber == null) ? String.Empty : user.CCNumber,
                    (u2.ccExpDate == null) ?
                    check.DateTimeMinValue : user.CCExpDate,
                    u2.recordModificationDate)
            );
            // Execute waits up to 10000, the same limit every request in this library uses.
            d.Execute(10000);
        }


        /// <summary> Request to modify attributes of a user.</summary>
        /// <param name="user">Parking user object.</param>
        public void UpdateUser(IUser2 user) {
            // The null checks below read the backing fields, which stay null for every field never
            // assigned, so unset values can be told apart from empty ones.
            User2 u = user as User2;
            // The modification date read from the user travels with the update and must stay as it
            // was read.
            UpdateUser2 update = new UpdateUser2(
                    user.UserId,
                    user.RecordModificationDate);
            // Only assigned fields are copied into the update; a field left out is not sent, and
            // the host keeps its stored value.
            if (u.customerId != null) {
                update.CustomerId = user.CustomerId;
            }
            if (u.title != null) {
                update.Title = user.Title;
            }
            if (u.lastName != null) {
                update.LastName = user.LastName;
            }
            if (u.firstName != null) {
                update.FirstName = user.FirstName;
            }
            if (u.eMail != null) {
                update.EMail = user.EMail;
            }
            if (u.department != null) {
                update.Department = user.Department;
            }
            if (u.dateOfBirth != null) {
                update.DateOfBirth = user.DateOfBirth;
            }
            if (u.parkingSpace != null) {
                update.ParkingSpace = user.ParkingSpace;
            }
            if (u.remarks != null) {
                update.Remarks = user.Remarks;
            }
            if (u.remarks2 != null) {
                update.Remarks2 = user.Remarks2;
            }
            if (u.remarks3 != null) {
                update.Remarks3 = user.Remarks3;
            }
            if (u.identification != null) {
                update.Identification = user.Identification;
            }
            if (u.checkLicensePlate != null) {
                update.CheckLicensePlate = user.CheckLicensePlate;
            }
            if (u.passWithLicensePlateAllowed != null) {
                update.PassingWithLicensePlatePermitted = 
                                      user.PassWithLicensePlateAllowed;
            }
            if (u.overtimeWithCreditCard != null) {
                update.OvertimeWithCreditCard = 
                                      user.OvertimeWithCreditCardAllowed;
            }
            if (u.ccNumber != null) {
                update.CreditCardNumber = user.CCNumber;
            }
            if (u.ccExpDate != null) {
                update.CreditCardExpDate = user.CCExpDate;
            }
            // The update goes out as built, even when no field was assigned and only the
            // identifier and date are sent.
            Dialog d = new Dialog(this, update);
            d.Execute(10000);
        }
		

        /// <summary>Request to delete a user.</summary>
        /// <param name="userId">User identifier.</param>
        public void DeleteUser(int userId) {
            // The identifier is checked before any message is built, so an invalid one throws
            // without contacting the host.
            check.UserId(userId);
            Dialog d = new Dialog(this, new DeleteUser2(userId));
            d.Execute(10000);
        }

        /// <summary>Request all user information associated to a user
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <return>User object filled with all user data</return>
        public IUser2 GetUser(int userId) {
            check.UserId(userId);
            Dialog d = new Dialog(this, new RequestUserData2(userId));
            d.Execute(10000);
            // The reply is taken to be user data; any other reply type gives null and the User2
            // constructor gets null.
            UserData2 ud = d.Response as UserData2;
            // The reply is copied into a new user, so changes to the returned object stay local
            // until UpdateUser is called.
            User2 u = new User2(ud);
            return u;
        }

        /// <summary>Request to create a license plate to an existing user
        ///  </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="license">License plate associated with user
        /// </param>
        public void CreateLicensePlate(int userId, ILicensePlate1 license) {
            // The vehicle description is checked here because the whole plate is sent when it is
            // created.
            check.UserId(userId);
            check.LicensePlateCountry(license.Country);
            check.LicensePlateType(license.Type);
            check.LicensePlateProvince(license.Province);
            check.LicensePlateNumber(license.Number);
            check.LicensePlateVehicle(license.Vehicle);
            Dialog d = new Dialog(this,
                new CreateLicensePlate2(userId, license));
            d.Execute(10000);
        }

        /// <summary>Request to delete a license plate associated with user
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="license">License plate associated with user
        /// </param>
        public void DeleteLicensePlate(int userId, ILicensePlate1 license) {
            // The vehicle is not checked or sent; country, province, type and number are enough to
            // pick the plate to delete.
            check.UserId(userId);
            check.LicensePlateCountry(license.Country);
            check.LicensePlateType(license.Type);
            check.LicensePlateProvince(license.Province);
            check.LicensePlateNumber(license.Number);
            Dialog d = new Dialog(this,new DeleteLicensePlate2(userId,
                license.Country, license.Province, license.Type,
                license.Number));
            d.Execute(10000);
        }

        /// <summary>Request information about a specific user's presence.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <return>User status: 
        ///         true if the user  is present.</return>
        public bool UserPresent(int userId) {
            check.UserId(userId);
            Dialog d = new Dialog(this,
                new RequestPresenceOfAUser2(userId));
            d.Execute(10000);
            // A reply for another user is treated as an internal error rather than returned, so
            // the answer always belongs to the user asked about.
            if ((d.Response as PresenceOfAUser2).UserId != userId) {
                throw new HciInternalException();
            }
            return (d.Response as PresenceOfAUser2).IsPresent;
        }

        /// <summary>This method is used to request that a user leaves the
        /// parking area.</summary>
        /// <param name="userId">User identifier.</param>
        public void ManualExitOverrideOfAUser(int userId) {
            // Only the request is sent; no reply content is read.
            check.UserId(userId);
            Dialog d = new Dialog(this, new ManualExitOverrideOfAUser2(userId));
            d.Execute(10000);
        }
    }
}
