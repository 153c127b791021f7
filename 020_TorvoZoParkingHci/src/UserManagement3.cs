namespace TorvoZo.Parking.Hci {
    using System;
    using System.Runtime.InteropServices;

    /// <summary> Implements user management group.</summary>
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("866D8097-39A0-4464-B1AB-97A4DB8855B7")]
    public sealed class UserManagement3 : MessageGroup, IUserManagement3 {
        /// <summary>
        /// The version 3 range rules; they take the place of the version 2 rules for every request
        /// in this group.
        /// </summary>
        private readonly ParameterRanges3 check
            = ParameterRanges3.Ranges;

        /// <summary>
        /// Registered as user management, version 3, so every message below is a version 3 message.
        /// </summary>
        internal UserManagement3(Facility facility)
            : base(facility, MessageGroupType.UserManagement, 3) {
        }

        /// <summary>
        /// This method must be called to create a new user.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="customerId">Customer identifier.</param>
        /// <param name="lastName">Users lastname.</param>
        /// <return>Uninitialized IUser instance. 
        /// The reference to be passed to CreateUser method.
        ///     </return>
        public IUser2 NewUser(
                int userId, int customerId, string lastName) {
            // Returns a User3, which UpdateUser in this group requires.
            return new User3(userId, customerId, lastName);
        }

        /// <summary>This method must be called to create a new user.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        public IUser2 NewBlankUser(int userId) {
            // Only the identifier is set; all other fields stay null until assigned.
            return new User3(userId);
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
        /// </param>
        /// <return>Initialized ILicensePlate instance prepared to
        /// call appropriate create license method.</return>
        public ILicensePlate1 NewLicensePlate(string country, 
                    string province, int type, string number, string vehicle) {
            // All parts are checked before the plate exists, so an invalid value throws and no
            // plate is returned.
            check.LicensePlateCountry(country);
            check.LicensePlateProvince(province);
            check.LicensePlateType(type);
            check.LicensePlateNumber(number);
            check.LicensePlateVehicle(vehicle);
            return new LicensePlate1(country, province, type, number, vehicle);
        }


        /// <summary>Request to create a user associated with customer.
        /// </summary>
        /// <param name="user">Counstomer object with all user data to create 
        /// on system.</param>
        public void CreateUser(IUser2 user) {
            // The cast to User2 accepts users of either version; a foreign IUser2 gives null and
            // the next field read throws.
            User2 u2 = user as User2;
            // Only the customer identifier and last name are checked here; the other fields were
            // checked when they were set.
            check.CustomerId(user.CustomerId);
            check.UsersLastName(user.LastName);
            // Unset optional fields are sent as an empty string, the minimum date from the version
            // 3 rules, or false.
            Dialog d = new Dialog(this,
                new CreateUser3(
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
                    (u2.ccExpDate == null) ? check.DateTimeMinValue
                                           : user.CCExpDate,
                    u2.recordModificationDate)
            );
            // Execute waits up to 10000, the limit used by every request in this group.
            d.Execute(10000);
        }


        /// <summary> Request to modify attributes of a user.</summary>
        /// <param name="user">Parking user object.</param>
        public void UpdateUser(IUser2 user) {
            // Unlike CreateUser, this cast needs a User3; a user made by the version 2 group gives
            // null and the first field read throws.
            User3 u = user as User3;
            // The modification date is sent unchanged, as it was read from the user.
            UpdateUser3 update = new UpdateUser3(
                    user.UserId,
                    user.RecordModificationDate);
            // Only fields that were assigned are copied; fields left out are not sent, and the
            // host keeps them.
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
            // The update is sent even when only the identifier and date are in it.
            Dialog d = new Dialog(this, update);
            d.Execute(10000);
        }
		

        /// <summary>Request to delete a user.</summary>
        /// <param name="userId">User identifier.</param>
        public void DeleteUser(int userId) {
            // An invalid identifier throws before anything is sent.
            check.UserId(userId);
            Dialog d = new Dialog(this, new DeleteUser3(userId));
            d.Execute(10000);
        }

        /// <summary>Request all user information associated to a user
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <return>User object filled with all user data</return>
        public IUser2 GetUser(int userId) {
            check.UserId(userId);
            Dialog d = new Dialog(this, new RequestUserData3(userId));
            d.Execute(10000);
            // A reply of another type gives null, which the User3 constructor then reads.
            UserData3 ud = d.Response as UserData3;
            // The reply is copied into a new object, so local edits reach the host only through
            // UpdateUser.
            User3 u = new User3(ud);
            return u;

        }

        /// <summary>Request to create a license plate to an existing user
        ///  </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="license">License plate associated with user
        /// </param>
        public void CreateLicensePlate(int userId, ILicensePlate1 license) {
            // The vehicle is checked too because creation sends the whole plate.
            check.UserId(userId);
            check.LicensePlateCountry(license.Country);
            check.LicensePlateType(license.Type);
            check.LicensePlateProvince(license.Province);
            check.LicensePlateNumber(license.Number);
            check.LicensePlateVehicle(license.Vehicle);
            Dialog d = new Dialog(this,
                new CreateLicensePlate3(userId, license));
            d.Execute(10000);
        }

        /// <summary>Request to delete a license plate associated with user
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="license">License plate associated with user
        /// </param>
        public void DeleteLicensePlate(int userId, ILicensePlate1 license) {
            // The vehicle is neither checked nor sent; the other four parts pick the plate.
            check.UserId(userId);
            check.LicensePlateCountry(license.Country);
            check.LicensePlateType(license.Type);
            check.LicensePlateProvince(license.Province);
            check.LicensePlateNumber(license.Number);
            Dialog d = new Dialog(this, new DeleteLicensePlate3(userId,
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
                new RequestPresenceOfAUser3(userId));
            d.Execute(10000);
            // A reply about another user throws instead of being returned.
            if ((d.Response as PresenceOfAUser3).UserId != userId) {
                throw new HciInternalException();
            }
            return (d.Response as PresenceOfAUser3).IsPresent;
        }

        /// <summary>This method is used to request that a user leaves the
        /// parking area.</summary>
        /// <param name="userId">User identifier.</param>
        public void ManualExitOverrideOfAUser(int userId) {
            // Only the request is sent; no reply data is used.
            check.UserId(userId);
            Dialog d = new Dialog(this, new ManualExitOverrideOfAUser3(userId));
            d.Execute(10000);
        }
        /// <summary>
        ///Request to get the current max. user identifier. 
        /// </summary>
        /// <return>
        /// The current user number.</return>
        public int GetNewUserId() {
            // The request carries no parameters; the answer is whatever number the host reports at
            // that moment.
            Dialog d = new Dialog(this, new RequestNextUserNumber3());
            d.Execute(10000);
            // Two callers can get the same number if neither has created a user in between; this
            // call reserves nothing.
            return (d.Response as NextUserNumber3).UserId;
        }
    }
}
