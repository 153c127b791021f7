/*
 * Defines the same ten user message kinds as the classes ending in 1, such as CreateUser1, tagged
 * here with last base number 2 and a middle number again running from 0 to 9 in class order. User
 * records add four string fields, eMail, department, remarks2 and remarks3, at the same positions
 * in the create, update and data classes. License plates still use the ILicensePlate1 type.
 * UpdateUser2 is built from an id and a date and then filled through write-only setters, while
 * UserData2 and PresenceOfAUser2 expose getters only.
 */
using System;

namespace TorvoZo.Parking.Hci {

[Serializable]
class CreateUser2 : MessageData {
#pragma warning disable 169
    int userId;
    int customerId;
    string title;
    string lastName;
    string firstName;
    string eMail;
    string department;
    DateTime dateOfBirth;
    string parkingSpace;
    string remarks;
    string remarks2;
    string remarks3;
    string identification;
    bool checkLicensePlate;
    bool passingWithLicensePlatePermitted;
    bool overtimeWithCreditCard;
    string creditCardNumber;
    DateTime creditCardExpDate;
    DateTime recordModificationDate;
#pragma warning restore 169
    /// <summary>
    /// The parameterless constructor leaves all nineteen fields at their defaults; only the base
    /// numbers are set.
    /// </summary>
    internal CreateUser2() : base(12, 0, 2) {  }

    /// <summary>
    /// Takes nineteen positional arguments with long runs of same-typed neighbours: title through
    /// department are five strings, parkingSpace through identification are five more, and three
    /// bools follow. A misordered call compiles and silently stores values in the wrong fields.
    /// </summary>
    public CreateUser2(int userId, int customerId, string title, string lastName, string firstName, string eMail, string department, DateTime dateOfBirth, string parkingSpace, string remarks, string remarks2, string remarks3, string identification, bool checkLicensePlate, bool passingWithLicensePlatePermitted, bool overtimeWithCreditCard, string creditCardNumber, DateTime creditCardExpDate, DateTime recordModificationDate) : base(12, 0, 2) {
        this.userId = userId;
        this.customerId = customerId;
        this.title = title;
        this.lastName = lastName;
        this.firstName = firstName;
        this.eMail = eMail;
        this.department = department;
        this.dateOfBirth = dateOfBirth;
        this.parkingSpace = parkingSpace;
        this.remarks = remarks;
        this.remarks2 = remarks2;
        this.remarks3 = remarks3;
        this.identification = identification;
        this.checkLicensePlate = checkLicensePlate;
        this.passingWithLicensePlatePermitted = passingWithLicensePlatePermitted;
        this.overtimeWithCreditCard = overtimeWithCreditCard;
        this.creditCardNumber = creditCardNumber;
        this.creditCardExpDate = creditCardExpDate;
        this.recordModificationDate = recordModificationDate;
    }
}

[Serializable]
class UpdateUser2 : MessageData {
#pragma warning disable 169
    int userId;
    /// <summary>
    /// All seventeen optional fields are typed object, so each can stay null, a state that an int,
    /// bool or DateTime field cannot hold because their defaults look like real values.
    /// </summary>
    object customerId;
    object title;
    object lastName;
    object firstName;
    object eMail;
    object department;
    object dateOfBirth;
    object parkingSpace;
    object remarks;
    object remarks2;
    object remarks3;
    object identification;
    object checkLicensePlate;
    object passingWithLicensePlatePermitted;
    object overtimeWithCreditCard;
    object creditCardNumber;
    object creditCardExpDate;
    DateTime recordModificationDate;
#pragma warning restore 169
    internal UpdateUser2() : base(12, 1, 2) {  }

    /// <summary>
    /// Only userId and recordModificationDate come from arguments; every other field is still null
    /// afterwards, so an update built without calling any setter holds only these two values.
    /// </summary>
    public UpdateUser2(int userId, DateTime recordModificationDate) : base(12, 1, 2) {
        this.userId = userId;
        customerId = customerId;
        title = title;
        lastName = lastName;
        firstName = firstName;
        eMail = eMail;
        department = department;
        dateOfBirth = dateOfBirth;
        parkingSpace = parkingSpace;
        remarks = remarks;
        remarks2 = remarks2;
        remarks3 = remarks3;
        identification = identification;
        checkLicensePlate = checkLicensePlate;
        passingWithLicensePlatePermitted = passingWithLicensePlatePermitted;
        overtimeWithCreditCard = overtimeWithCreditCard;
        creditCardNumber = creditCardNumber;
        creditCardExpDate = creditCardExpDate;
        this.recordModificationDate = recordModificationDate;
    }

    /// <summary>
    /// Each setter boxes its value. Once set, a field can be returned to null only through a string
    /// property given null. A DateTime passed to DateOfBirth or CreditCardExpDate is stored even if
    /// it is DateTime.MinValue.
    /// </summary>
    public int CustomerId { set { customerId = value; } }
    public string Title { set { title = value; } }
    public string LastName { set { lastName = value; } }
    public string FirstName { set { firstName = value; } }
    public string EMail { set { eMail = value; } }
    public string Department { set { department = value; } }
    public DateTime DateOfBirth { set { dateOfBirth = value; } }
    public string ParkingSpace { set { parkingSpace = value; } }
    public string Remarks { set { remarks = value; } }
    public string Remarks2 { set { remarks2 = value; } }
    public string Remarks3 { set { remarks3 = value; } }
    public string Identification { set { identification = value; } }
    public bool CheckLicensePlate { set { checkLicensePlate = value; } }
    public bool PassingWithLicensePlatePermitted { set { passingWithLicensePlatePermitted = value; } }
    public bool OvertimeWithCreditCard { set { overtimeWithCreditCard = value; } }
    public string CreditCardNumber { set { creditCardNumber = value; } }
    public DateTime CreditCardExpDate { set { creditCardExpDate = value; } }
}

[Serializable]
class DeleteUser2 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal DeleteUser2() : base(12, 2, 2) {  }

    public DeleteUser2(int userId) : base(12, 2, 2) {
        this.userId = userId;
    }
}

[Serializable]
class RequestUserData2 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal RequestUserData2() : base(12, 3, 2) {  }

    public RequestUserData2(int userId) : base(12, 3, 2) {
        this.userId = userId;
    }
}

[Serializable]
class UserData2 : MessageData {
#pragma warning disable 169
    int userId;
    int customerId;
    string title;
    string lastName;
    string firstName;
    string eMail;
    string department;
    DateTime dateOfBirth;
    string parkingSpace;
    string remarks;
    string remarks2;
    string remarks3;
    string identification;
    bool checkLicensePlate;
    bool passingWithLicensePlatePermitted;
    bool overtimeWithCreditCard;
    string creditCardNumber;
    DateTime creditCardExpDate;
    ILicensePlate1[] licensePlates;
    DateTime recordModificationDate;
#pragma warning restore 169
    /// <summary>
    /// As with UserData1, nothing in this class assigns its fields, so a new instance returns
    /// defaults from every getter; licensePlates keeps the ILicensePlate1 element type.
    /// </summary>
    internal UserData2() : base(12, 4, 2) {  }

    public int UserId { get { return userId; } }
    public int CustomerId { get { return customerId; } }
    public string Title { get { return title; } }
    public string LastName { get { return lastName; } }
    public string FirstName { get { return firstName; } }
    public string EMail { get { return eMail; } }
    public string Department { get { return department; } }
    public DateTime DateOfBirth { get { return dateOfBirth; } }
    public string ParkingSpace { get { return parkingSpace; } }
    public string Remarks { get { return remarks; } }
    public string Remarks2 { get { return remarks2; } }
    public string Remarks3 { get { return remarks3; } }
    public string Identification { get { return identification; } }
    public bool CheckLicensePlate { get { return checkLicensePlate; } }
    public bool PassingWithLicensePlatePermitted { get { return passingWithLicensePlatePermitted; } }
    public bool OvertimeWithCreditCard { get { return overtimeWithCreditCard; } }
    public string CreditCardNumber { get { return creditCardNumber; } }
    public DateTime CreditCardExpDate { get { return creditCardExpDate; } }
    /// <summary>
    /// Clone makes a shallow copy on each call, so callers may change the returned array without
    /// touching licensePlates, while the plate objects themselves are shared. A null licensePlates
    /// makes this throw NullReferenceException.
    /// </summary>
    public ILicensePlate1[] LicensePlates() { return (ILicensePlate1[]) licensePlates.Clone(); }
    public DateTime RecordModificationDate { get { return recordModificationDate; } }
}

[Serializable]
class CreateLicensePlate2 : MessageData {
#pragma warning disable 169
    int userId;
    ILicensePlate1 licensePlate;
#pragma warning restore 169
    internal CreateLicensePlate2() : base(12, 5, 2) {  }

    /// <summary>
    /// The plate is passed as an ILicensePlate1 together with the owning user id, whereas
    /// DeleteLicensePlate2 names the plate by country, province, type and number.
    /// </summary>
    public CreateLicensePlate2(int userId, ILicensePlate1 licensePlate) : base(12, 5, 2) {
        this.userId = userId;
        this.licensePlate = licensePlate;
    }
}

[Serializable]
class DeleteLicensePlate2 : MessageData {
#pragma warning disable 169
    int userId;
    string country;
    string province;
    int type;
    string number;
#pragma warning restore 169
    internal DeleteLicensePlate2() : base(12, 6, 2) {  }

    /// <summary>
    /// All four plate parts and the userId are stored without checks, so null strings or any int
    /// type value are kept as passed.
    /// </summary>
    public DeleteLicensePlate2(int userId, string country, string province, int type, string number) : base(12, 6, 2) {
        this.userId = userId;
        this.country = country;
        this.province = province;
        this.type = type;
        this.number = number;
    }
}

[Serializable]
class RequestPresenceOfAUser2 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal RequestPresenceOfAUser2() : base(12, 7, 2) {  }

    public RequestPresenceOfAUser2(int userId) : base(12, 7, 2) {
        this.userId = userId;
    }
}

[Serializable]
class PresenceOfAUser2 : MessageData {
#pragma warning disable 169, 649
    int userId;
    bool isPresent;
#pragma warning restore 169, 649
    /// <summary>
    /// Nothing in this class assigns userId or isPresent, so IsPresent reads false and UserId reads
    /// 0 unless the fields are set from outside the class.
    /// </summary>
    internal PresenceOfAUser2() : base(12, 8, 2) {  }

    public int UserId { get { return userId; } }
    public bool IsPresent { get { return isPresent; } }
}

[Serializable]
class ManualExitOverrideOfAUser2 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal ManualExitOverrideOfAUser2() : base(12, 9, 2) {  }

    /// <summary>
    /// Its field layout matches DeleteUser2, RequestUserData2 and RequestPresenceOfAUser2, which
    /// differ from it only in type and in the middle base number (2, 3 and 7, against 9 here).
    /// </summary>
    public ManualExitOverrideOfAUser2(int userId) : base(12, 9, 2) {
        this.userId = userId;
    }
}
}
