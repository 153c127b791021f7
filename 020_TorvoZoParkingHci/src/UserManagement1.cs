using System;

namespace TorvoZo.Parking.Hci
{
    
  /// <summary>
  /// Represents information pertaining to a user. It is a container containing user identification, fields to specify and logic surrounding the extent of the rights that a user has.
  /// </summary>
	[System.Runtime.InteropServices.Guid("A6FDC8E3-FBCB-4dc2-8D93-9248CA83A617")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class User1 : IUser1
  {
    #region Global var

    /// <summary>
    /// Individual user reference.
    /// </summary>
    internal int userId;

    /// <summary>
    /// Designates the affiliated client. Only one user per client will be active.
    /// </summary>
    internal object customerId;

    /// <summary>
    /// Optional fields are held as object, so null can mean "never set". CreateUser and UpdateUser
    /// depend on that distinction.
    /// </summary>
    internal object title;
    internal object lastName;
    internal object firstName;
    internal object dateOfBirth;

    /// <summary>
    /// Corresponding to the number of users, the identification of the reserved parking space.
    /// </summary>
    internal object parkingSpace;

    internal object remarks;

    /// <summary>
    /// For users without foils, the user licence plate number could serve as an identification number.
    /// </summary>
    internal object identification;

    /// <summary>
    /// A vehicle licence plate readout must take place upon entrance into and exit from the facility car
    /// park. Therefore, only the indicated vehicle licence plates may be recorded upon entrance.
    /// </summary>
    internal object checkLicensePlate;

    /// <summary>
    /// An empty parking lot allows the user to pass the barrier once. Vehicle licence plate readout is
    /// therefore disregarded after the first passage.
    /// </summary>
    internal object passWithLicensePlateAllowed;

    /// <summary>
    /// With overtimewithCC set to True, it is possible to query upon barrier exit for credit card payment,
    /// even for fees not exceeding the contingent.
    /// </summary>
    internal object overtimeWithCreditCard;

    /// <summary>
    /// Stays null until OvertimeWithCreditCard is called or data is loaded from the server.
    /// </summary>
    internal object ccNumber;
    internal object ccExpDate;
    /// <summary>
    /// Array of ILicensePlate1.
    /// </summary>
    internal ILicensePlate1[] licensePlates;
    /// <summary>Modification date in SeCard database</summary>
    internal DateTime recordModificationDate;

    /// <summary>
    /// Every setter passes its value through this checker, so an out-of-range value throws and the
    /// field keeps its old value.
    /// </summary>
    private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

    #endregion




    #region Property

    /// <value>
    /// Individual user reference.
    /// </value>
    public virtual int UserId
    {
      get
      {
        return this.userId;
      }
      set
      {
        this.userId = check.UserId(value);
        // The modification date is stamped locally, and UpdateUser sends it with the update.
        this.recordModificationDate = DateTime.Now;
      }
    }

    /// <value>
    /// Designates the affiliated client. Only one user per client will be active.
    /// </value>
    public int CustomerId
    {
      get
      {
        // Unboxing a field that was never set (null) throws NullReferenceException; this applies
        // to all the object-typed getters below for bool and DateTime.
        return (int)this.customerId;
      }
      set
      {
        this.customerId = check.CustomerId(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    public string Title
    {
      get
      {
        // Returns null if the field was never set.
        return (string)this.title;
      }
      set
      {
        this.title = check.UsersTitle(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    public string LastName
    {
      get
      {
        return (string)this.lastName;
      }
      set
      {
        this.lastName = check.UsersLastName(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    public string FirstName
    {
      get
      {
        return (string)this.firstName;
      }
      set
      {
        this.firstName = check.UsersFirstName(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    public DateTime DateOfBirth
    {
      get
      {
        // On a user made by NewBlankUser or NewUser, this field is still null here and the unbox
        // throws.
        return (DateTime)this.dateOfBirth;
      }
      set
      {
        this.dateOfBirth = check.BirthDate(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    /// <value>
    /// Corresponding to the number of users, the identification of the reserved parking space.
    /// </value>
    public string ParkingSpace
    {
      get
      {
        return (string)this.parkingSpace;
      }
      set
      {
        this.parkingSpace = check.UsersParkingSpace(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    public string Remarks
    {
      get
      {
        return (string)this.remarks;
      }
      set
      {
        this.remarks = check.UsersRemarks(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    /// <value>
    /// For users without foils, the user licence plate number could serve as an identification number.
    /// </value>
    public string Identification
    {
      get
      {
        return (string)this.identification;
      }
      set
      {
        this.identification = check.UsersIdentification(value);
        this.recordModificationDate = DateTime.Now;
      }
    }

    /// <value>
    /// A vehicle licence plate readout must take place upon entrance into and exit from the facility car
    /// park. Therefore, only the indicated vehicle licence plates may be recorded upon entrance.
    /// </value>
    public bool CheckLicensePlate
    {
      get
      {
        return (bool)this.checkLicensePlate;
      }
      set
      {
        // Booleans are stored without a range check, and any assignment counts as set, including
        // false.
        this.checkLicensePlate = value;
        this.recordModificationDate = DateTime.Now;
      }
    }

    /// <value>
    /// An empty parking lot allows the user to pass the barrier once. Vehicle licence plate readout is
    /// therefore disregarded after the first passage.
    /// </value>
    public bool PassWithLicensePlateAllowed
    {
      get
      {
        return (bool)this.passWithLicensePlateAllowed;
      }
      set
      {
        this.passWithLicensePlateAllowed = value;
        this.recordModificationDate = DateTime.Now;
      }
    }
    #endregion




    #region Constructors

    /// <summary>
    /// Generates a new instance of type User1 from a UserData1.
    /// </summary>
    /// <param name="data">
    /// Reference to UserData1 instance.
    /// </param>
    internal User1(UserData1 data)
    {
      // Fields are assigned directly, not through the setters, so server values skip the range
      // checks and leave recordModificationDate as the server sent it.
      this.userId = data.UserId;
      this.customerId = data.CustomerId;
      this.title = data.Title;
      this.lastName = data.LastName;
      this.firstName = data.FirstName;
      this.dateOfBirth = data.DateOfBirth;
      this.parkingSpace = data.ParkingSpace;
      this.remarks = data.Remarks;
      this.identification = data.Identification;
      this.checkLicensePlate = data.CheckLicensePlate;
      this.passWithLicensePlateAllowed = data.PassingWithLicensePlatePermitted;
      this.overtimeWithCreditCard = data.OvertimeWithCreditCard;
      this.ccNumber = data.CreditCardNumber;
      this.ccExpDate = data.CreditCardExpDate;
      // The plates array is cloned so that changes to this user's array do not affect the message
      // data.
      this.licensePlates = (ILicensePlate1[])data.LicensePlates().Clone();
      this.recordModificationDate = data.RecordModificationDate;
    }

    /// <summary>
    /// Generates a new instance of type User1.
    /// </summary>
    /// <param name="userId">
    /// Sets the local UserId variable.
    /// </param>
    /// <param name="customerId">
    /// Sets the local CustomerId variable.
    /// </param>
    /// <param name="lastName">
    /// Sets the local LastName variable.
    /// </param>
    internal User1(int userId, int customerId, string lastName)
    {
      // Going through the setters range-checks the three required values and stamps the
      // modification date; the other fields stay null.
      this.UserId = userId;
      this.CustomerId = customerId;
      this.LastName = lastName;
    }

    /// <summary>
    /// Only the id is set. Everything else stays null, so CreateUser's required-field checks will
    /// throw until CustomerId and LastName are set.
    /// </summary>
    internal User1(int userId)
    {
      this.UserId = userId;
    }

    #endregion



    #region OvertimeWithCreditCard method

    /// <summary>
    /// With [OvertimeWithCreditCard] set to True, it is possible to query upon barrier exit for credit card payment,
    /// even for fees not exceeding the contingent.
    /// </summary>
    /// <param name="ccNumber">Credit card number.</param>
    /// <param name="ccExpDate">Credit card expiration date.</param>
    public void OvertimeWithCreditCard(string ccNumber, DateTime ccExpDate)
    {
      // The number is range-checked, but the expiry date is stored without a check.
      this.ccNumber = check.CCNumber(ccNumber);
      this.ccExpDate = ccExpDate;
      this.overtimeWithCreditCard = true;
      this.recordModificationDate = DateTime.Now;
    }

    /// <summary>
    /// Disables the OvertimeWithCreditCard property.
    /// </summary>
    public void DisableOvertimeWithCreditCard()
    {
      // The card number and expiry date are kept, and UpdateUser sends them again because they are
      // not null.
      this.overtimeWithCreditCard = false;
      this.recordModificationDate = DateTime.Now;
    }

    public bool OvertimeWithCreditCardAllowed
    {
      get
      {
        // Throws NullReferenceException if neither OvertimeWithCreditCard nor
        // DisableOvertimeWithCreditCard has run and no server data was loaded.
        return (bool)this.overtimeWithCreditCard;
      }
    }

    /// <value>
    /// Credit card number. Only used if OvertimeWithCreditCardAllowed is True.
    /// </value>
    public string CCNumber
    {
      get
      {
        return (string)this.ccNumber;
      }
    }

    /// <value>
    /// Credit card expiration date. Only used if OvertimeWithCreditCardAllowed is True. Otherwise DateTime value is "0000-01-01T00:00:00.0000000+01:00"
    /// </value>
    public DateTime CCExpDate
    {
      get
      {
        return (DateTime)this.ccExpDate;
      }
    }
    #endregion




    #region User method

    /// <summary>
    /// Returns all license plates.
    /// </summary>
    public ILicensePlate1[] GetLicensePlates()
    {
      // The caller gets a copy of the array, so its changes do not alter this user. On a user
      // built locally, licensePlates is null and this call throws.
      ILicensePlate1[] l = (ILicensePlate1[])this.licensePlates.Clone();
      return l;
    }

    public DateTime RecordModificationDate
    {
      get
      {
        return this.recordModificationDate;
      }
    }
    #endregion
  }
    
  /// <summary>
  /// Provides services related to users and license plates.
  /// </summary>
  [System.Runtime.InteropServices.Guid("A6927E64-F1A0-4566-97AC-24DAED7739F7")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class UserManagement1 : MessageGroup, IUserManagement1
  {
    #region Constructors

    internal UserManagement1(Facility facility)
      : base(facility, MessageGroupType.UserManagement, 1)
    {
    }

    #endregion


    #region IUserManagement1 Members
    
    /// <summary>
    /// Generates a new instance of type User1. On return the fields CheckLicencePlate and PassWithLicensePlateAllowed will be set to false and OvertimeWithCreditCardAllowed  
    /// will be set to to false. The user record will have no licence plates.
    /// </summary>
    /// <param name="userId">
    /// Individual user reference.
    /// </param>
    /// <param name="customerId">
    /// Designates the affiliated client. Only one user per client will be active.
    /// </param>
    /// <param name="lastName">
    /// Usually taken from the customer master data.
    /// </param>
    /// <returns>
    /// Instance of IUser1.
    /// </returns>
    public IUser1 NewUser(int userId, int customerId, string lastName)
    {
      // A local object only; nothing reaches SeCard until CreateUser is called.
      return new User1(userId, customerId, lastName);
    }

    /// <summary>
    /// Generates a new instance of type User1 where no values are initialized.
    /// </summary>
    /// <param name="userId">
    /// Individual user reference.
    /// </param>
    /// <returns>
    /// Instance of IUser1.
    /// </returns>
    public IUser1 NewBlankUser(int userId)
    {
      return new User1(userId);
    }

    /// <summary>
    /// Generates a new instance of type LicensePlate1.
    /// </summary>
    /// <param name="country">Country abbreviation of vehicle (e.g. "D" = Germany, "S" = Sweden)</param>
    /// <param name="province">Region of vehicle registration (e.g. "M" = München)</param>
    /// <param name="type">Country specific license plate type (e.g., in Germany, commercial trucks may be assigned a different number plate)</param>
    /// <param name="number">Vehicle license plate number (e.g. "ABA-1234")</param>
    /// <param name="vehicle">User name of vehicle</param>
    /// <returns>
    /// Instance of ILicensePlate1.
    /// </returns>
    public ILicensePlate1 NewLicensePlate(string country, string province, int type, string number, string vehicle)
    {
      // The plate values are validated here, and again when the plate is passed to
      // CreateLicensePlate.
      this.check.LicensePlateCountry(country);
      this.check.LicensePlateProvince(province);
      this.check.LicensePlateType(type);
      this.check.LicensePlateNumber(number);
      this.check.LicensePlateVehicle(vehicle);
      
      return new LicensePlate1(country, province, type, number, vehicle);
    }
    
    /// <summary>
    /// Creates a new user in the SeCard software.
    /// </summary>
    /// <param name="user">Contains the UserId which has to correspond to the individual</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentException">If not all fields except recordModificationDate has been set using the provided methods.</exception>
    public void CreateUser(IUser1 user)
    {
      // The cast works only for User1 instances from this library. Its internal fields show which
      // values were never set.
      User1 u = user as User1;

      // CustomerId and LastName are required. A user that never had them set fails here when the
      // getter unboxes null.
      check.CustomerId(user.CustomerId);
      check.UsersLastName(user.LastName);

      // Fields that were never set are sent as empty strings, false, or the checker's
      // DateTimeMinValue, so the create message always carries every column.
      Dialog d = new Dialog(this, new CreateUser1(user.UserId, user.CustomerId,
        u.title == null ? string.Empty : user.Title, user.LastName, u.firstName == null ? string.Empty : user.FirstName,
        u.dateOfBirth == null ? check.DateTimeMinValue : user.DateOfBirth, u.parkingSpace == null ? string.Empty : user.ParkingSpace,
        u.remarks == null ? string.Empty : user.Remarks, u.identification == null ? string.Empty : user.Identification,
        u.checkLicensePlate == null ? false : user.CheckLicensePlate, u.passWithLicensePlateAllowed == null ? false : user.PassWithLicensePlateAllowed,
        u.overtimeWithCreditCard == null ? false : user.OvertimeWithCreditCardAllowed, u.ccNumber == null ? string.Empty : user.CCNumber,
        u.ccExpDate == null ? check.DateTimeMinValue : user.CCExpDate, u.recordModificationDate));
      d.Execute(10000);
    }

    /// <summary>
    /// Updates information about an individual according to the parameter contents.
    /// </summary>
    /// <param name="user">
    /// Will update the user in the SeCard software according to the values set on the instance of IUser1.
    /// </param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    public void UpdateUser(IUser1 user)
    {
      // As in CreateUser, this works only for User1 instances from this library.
      User1 u = user as User1;

      // The modification date is sent with the user id, and the fields below are added only when
      // they are not null, so fields never set are left unchanged on the server.
      UpdateUser1 u1 = new UpdateUser1(user.UserId, user.RecordModificationDate);
      if(u.customerId != null) u1.CustomerId = user.CustomerId;
      if(u.title != null) u1.Title = user.Title;
      if(u.lastName != null) u1.LastName = user.LastName;
      if(u.firstName != null) u1.FirstName = user.FirstName;
      if(u.dateOfBirth != null) u1.DateOfBirth = user.DateOfBirth;
      if(u.parkingSpace != null) u1.ParkingSpace = user.ParkingSpace;
      if(u.remarks != null) u1.Remarks = user.Remarks;
      if(u.identification != null) u1.Identification = user.Identification;
      if(u.checkLicensePlate != null) u1.CheckLicensePlate = user.CheckLicensePlate;
      if(u.passWithLicensePlateAllowed != null) u1.PassingWithLicensePlatePermitted = user.PassWithLicensePlateAllowed;
      if(u.overtimeWithCreditCard != null) u1.OvertimeWithCreditCard = user.OvertimeWithCreditCardAllowed;
      if(u.ccNumber != null) u1.CreditCardNumber = user.CCNumber;
      // The license plates are never sent here; use CreateLicensePlate and DeleteLicensePlate for
      // them.
      if(u.ccExpDate != null) u1.CreditCardExpDate = user.CCExpDate;
      Dialog d = new Dialog(this, u1);
      d.Execute(10000);
    }

    /// <summary>
    /// Deletes a user from the SeCard software.
    /// </summary>
    /// <param name="userId">
    /// Individual user reference.
    /// </param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void DeleteUser(int userId)
    {
      this.check.UserId(userId);
      
      Dialog d = new Dialog(this, new DeleteUser1(userId));
      d.Execute(10000);
    }

    /// <summary>
    /// Request user data from the SeCard system.
    /// </summary>
    /// <param name="userId">
    /// Individual user reference.
    /// </param>
    /// <returns>
    /// Instance of IUser1.
    /// </returns>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public IUser1 GetUser(int userId)
    {
      this.check.UserId(userId);

      Dialog d = new Dialog(this, new RequestUserData1(userId));
      d.Execute(10000);
      UserData1 u1 = d.Response as UserData1;
      // The returned object's fields are all set from the reply, so every getter works on it.
      User1 u = new User1(u1);
      return u;
    }

    /// <summary>
    /// Creates a license plate to specified user. License plates are entered in the course of a forthcoming parking service. 
    /// Module: This message has no direct analogue in the SE-Card 2000. The license plate is i n that case produced with the direct entry in CarPlateWat*>.
    /// HCI: Check if user has places left before attempting to create new license plate; a maximum number of plates has been specified. If the user already has
    /// that amount, the response message is an error message.
    /// </summary>
    /// <param name="userId">Reference to CustomerUsers</param>
    /// <param name="license">License plate to create.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    /// <exception cref="System.ArgumentException">Value is too long. Country Range 1-4. Province max 10 chars. Type is an integer value, 0 = creating a normal key where the number corresponds to the license plate number.
    /// Other Type numbers require special global variables, if KFZSart is combination of "KFZS" with the number of the selected license plate type.</exception>
    public void CreateLicensePlate(int userId, ILicensePlate1 license)
    {
      this.check.UserId(userId);
      // Vehicle is also checked, even though a plate is identified by country, province, type and
      // number.
      this.check.LicensePlateCountry(license.Country);
      this.check.LicensePlateType(license.Type);
      this.check.LicensePlateProvince(license.Province);
      this.check.LicensePlateNumber(license.Number);
      this.check.LicensePlateVehicle(license.Vehicle);

      Dialog d = new Dialog(this, new CreateLicensePlate1(userId, license));
      d.Execute(10000);
    }

    /// <summary>
    /// Deletes a license plate of the specified user.
    /// </summary>
    /// <param name="userId">Reference to CustomerUsers</param>
    /// <param name="license">License plate to delete.</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void DeleteLicensePlate(int userId, ILicensePlate1 license)
    {
      this.check.UserId(userId);
      // Vehicle is not checked or sent, so a plate is matched only by country, province, type and
      // number.
      this.check.LicensePlateCountry(license.Country);
      this.check.LicensePlateType(license.Type);
      this.check.LicensePlateProvince(license.Province);
      this.check.LicensePlateNumber(license.Number);
      
      Dialog d = new Dialog(this, new DeleteLicensePlate1(userId, license.Country, license.Province, license.Type, license.Number));
      d.Execute(10000);
    }

    /// <summary>
    /// Query regarding the presence of a user at the relevant barrier. This answer is also present in the handling device with return codes
    /// 8, 10, 17, 25, 29 and 80 Certain conditions will automatically generate an exit transaction with SeCard by a barrier, e.g., if an individual ticket has fallen out.
    /// However, the barrier will not generate a corresponding message when the user passes the barrier. This event will be indicated to SeCard by simply way of this query.
    /// </summary>
    /// <param name="userId">Reference to CustomerUsers</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public bool UserPresent(int userId)
    {
      this.check.UserId(userId);

      Dialog d = new Dialog(this, new RequestPresenceOfAUser1(userId));
      d.Execute(10000);
      // If the reply is for a different user, it is treated as an internal error rather than
      // returned as that user's presence.
      if((d.Response as PresenceOfAUser1).UserId != userId) throw new HciInternalException();
      return (d.Response as PresenceOfAUser1).IsPresent;
    }

    /// <summary>
    /// Sets a flag ManuEntryOverridden and ManuExitOverridden in CustomerUsers so that the user can pass the barrier at the next passage
    /// without automatically triggering a barrier error, even though the matching parameters and times may not agree with his authorization.
    ///
    /// An alarm message is always qeued in Error. The operator may set 'dismiss' or 'false passage' can be set at the operating unit concerned with the quittance in CarPlateWat and HistCarPlates*>.
    /// Module: This message has no direct analogue in the SE-Card2000.
    /// </summary>
    /// <param name="userId">Reference to CustomerUsers</param>
    /// <exception cref="TorvoZo.Parking.Hci.HciException">Can be any value of type HciException.</exception>
    /// <exception cref="TorvoZo.Parking.Hci.HciTimeoutException">SECard seems not to respond.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">Value is outside the specified range.</exception>
    public void ManualExitOverrideOfAUser(int userId)
    {
      this.check.UserId(userId);

      // Only the user id is sent. The server sets the override flags and raises the alarm
      // described in the doc comment.
      Dialog d = new Dialog(this, new ManualExitOverrideOfAUser1(userId));
      d.Execute(10000);
    }

    #endregion


    /// <summary>
    /// Separate from User1's own checker field, but it uses the same ParameterRanges1 instance.
    /// </summary>
    private readonly ParameterRanges1 check = ParameterRanges1.Ranges;
  }
}
