using System;


namespace TorvoZo.Parking.Hci
{

  /// <summary>
  /// Represents information pertaining to a user. It is a container containing user identification, fields to specify and logic surrounding the extent of the rights that a user has.
  /// </summary>
  [System.Runtime.InteropServices.Guid("EE4FDED4-A0B1-4004-AFCD-B0C8BA5BB12C")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class User2 : User1, IUser2
  {
    #region Global var

    /// <summary>
    /// Plain string fields; unlike User1's fields, their setters do not update
    /// recordModificationDate.
    /// </summary>
    internal string eMail;
    internal string department;
    internal string remarks2;
    internal string remarks3;

    /// <summary>
    /// Hides the base class's ParameterRanges1 checker; the fields added here are validated with
    /// ParameterRanges2.
    /// </summary>
    private readonly ParameterRanges2 check = ParameterRanges2.Ranges;
    #endregion




    #region Property

    public string EMail
    {
      get
      {
        return this.eMail;
      }
      set
      {
        // Unlike the User1 setters, this setter does not update recordModificationDate, so
        // UpdateUser's modification date does not reflect this change.
        this.eMail = check.UserEMail(value);
      }
    }

    public string Department
    {
      get
      {
        return this.department;
      }
      set
      {
        this.department = check.UserDepartment(value);
      }
    }

    public string Remarks2
    {
      get
      {
        return this.remarks2;
      }
      set
      {
        this.remarks2 = check.UserRemarks2(value);
      }

    }

    public string Remarks3
    {
      get
      {
        return this.remarks3;
      }
      set
      {
        this.remarks3 = check.UserRemarks3(value);
      }
    }

    #endregion




    #region Constructors

    /// <summary>
    /// Generates a new instance of type User2 from a UserData2.
    /// </summary>
    /// <param name="data">
    /// Reference to UserData2 instance.
    /// </param>
    internal User2(UserData2 data)
      : base(data.UserId)
    {
      // The base constructor has already run the UserId setter and checked the id. The values
      // below are then overwritten directly with server data, which also replaces the timestamp
      // set there.
      this.userId = data.UserId;
      this.customerId = data.CustomerId;
      this.title = data.Title;
      this.lastName = data.LastName;
      this.firstName = data.FirstName;
      this.eMail = data.EMail;
      this.department = data.Department;
      this.dateOfBirth = data.DateOfBirth;
      this.parkingSpace = data.ParkingSpace;
      this.remarks = data.Remarks;
      this.remarks2 = data.Remarks2;
      this.remarks3 = data.Remarks3;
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
    /// Generates a new instance of type User2.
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
    internal User2(int userId, int customerId, string lastName) : base(userId, customerId, lastName)
    {
    }

    /// <summary>
    /// Only the id is set, as in User1; the fields added in this class stay null.
    /// </summary>
    internal User2(int userId)
      : base(userId)
    {
    }

    #endregion
  }
}
