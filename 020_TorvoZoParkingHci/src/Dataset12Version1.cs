/*
 * Defines the user messages that share the base numbers 12 and 1, with the middle number running
 * from 0 to 9 in class order. Outgoing kinds take their values through constructors, except
 * UpdateUser1, which starts with only a user id and modification date and is then filled through
 * write-only properties. UserData1 and PresenceOfAUser1 have only getters and a parameterless
 * constructor, and nothing in them assigns their fields. Each Request class is followed by a
 * getter-only class whose middle number is one higher (3 to 4, 7 to 8).
 */
using System;

namespace TorvoZo.Parking.Hci {

[Serializable]
class CreateUser1 : MessageData {
#pragma warning disable 169
    int userId;
    int customerId;
    string title;
    string lastName;
    string firstName;
    DateTime dateOfBirth;
    string parkingSpace;
    string remarks;
    string identification;
    bool checkLicensePlate;
    bool passingWithLicensePlatePermitted;
    bool overtimeWithCreditCard;
    string creditCardNumber;
    DateTime creditCardExpDate;
    DateTime recordModificationDate;
#pragma warning restore 169
    internal CreateUser1() : base(12, 0, 1) {  }

    /// <summary>
    /// Takes all fifteen fields positionally. title, lastName and firstName are adjacent strings,
    /// as are the three bools, so a swapped argument still compiles and lands in the wrong field.
    /// </summary>
    public CreateUser1(int userId, int customerId, string title, string lastName, string firstName, DateTime dateOfBirth, string parkingSpace, string remarks, string identification, bool checkLicensePlate, bool passingWithLicensePlatePermitted, bool overtimeWithCreditCard, string creditCardNumber, DateTime creditCardExpDate, DateTime recordModificationDate) : base(12, 0, 1) {
        this.userId = userId;
        this.customerId = customerId;
        this.title = title;
        this.lastName = lastName;
        this.firstName = firstName;
        this.dateOfBirth = dateOfBirth;
        this.parkingSpace = parkingSpace;
        this.remarks = remarks;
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
class UpdateUser1 : MessageData {
#pragma warning disable 169
    int userId;
    /// <summary>
    /// Unlike in CreateUser1, even customerId is an object here, so an update can leave it null;
    /// only userId and recordModificationDate are always filled by the public constructor.
    /// </summary>
    object customerId;
    object title;
    object lastName;
    object firstName;
    object dateOfBirth;
    object parkingSpace;
    object remarks;
    object identification;
    object checkLicensePlate;
    object passingWithLicensePlatePermitted;
    object overtimeWithCreditCard;
    object creditCardNumber;
    object creditCardExpDate;
    DateTime recordModificationDate;
#pragma warning restore 169
    internal UpdateUser1() : base(12, 1, 1) {  }

    /// <summary>
    /// Every field other than the two arguments is still null when this constructor returns; the
    /// assignments below that reuse the field names do not change that.
    /// </summary>
    public UpdateUser1(int userId, DateTime recordModificationDate) : base(12, 1, 1) {
        this.userId = userId;
        customerId = customerId;
        title = title;
        lastName = lastName;
        firstName = firstName;
        dateOfBirth = dateOfBirth;
        parkingSpace = parkingSpace;
        remarks = remarks;
        identification = identification;
        checkLicensePlate = checkLicensePlate;
        passingWithLicensePlatePermitted = passingWithLicensePlatePermitted;
        overtimeWithCreditCard = overtimeWithCreditCard;
        creditCardNumber = creditCardNumber;
        creditCardExpDate = creditCardExpDate;
        this.recordModificationDate = recordModificationDate;
    }

    /// <summary>
    /// Setting a property boxes the value, so its field turns from null into an object even for
    /// false, 0 or DateTime.MinValue. A later set overwrites the value, and nothing here resets it
    /// to null.
    /// </summary>
    public int CustomerId { set { customerId = value; } }
    public string Title { set { title = value; } }
    public string LastName { set { lastName = value; } }
    public string FirstName { set { firstName = value; } }
    public DateTime DateOfBirth { set { dateOfBirth = value; } }
    public string ParkingSpace { set { parkingSpace = value; } }
    public string Remarks { set { remarks = value; } }
    public string Identification { set { identification = value; } }
    public bool CheckLicensePlate { set { checkLicensePlate = value; } }
    public bool PassingWithLicensePlatePermitted { set { passingWithLicensePlatePermitted = value; } }
    public bool OvertimeWithCreditCard { set { overtimeWithCreditCard = value; } }
    public string CreditCardNumber { set { creditCardNumber = value; } }
    public DateTime CreditCardExpDate { set { creditCardExpDate = value; } }
}

[Serializable]
class DeleteUser1 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal DeleteUser1() : base(12, 2, 1) {  }

    public DeleteUser1(int userId) : base(12, 2, 1) {
        this.userId = userId;
    }
}

[Serializable]
class RequestUserData1 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal RequestUserData1() : base(12, 3, 1) {  }

    public RequestUserData1(int userId) : base(12, 3, 1) {
        this.userId = userId;
    }
}

[Serializable]
class UserData1 : MessageData {
#pragma warning disable 169
    int userId;
    int customerId;
    string title;
    string lastName;
    string firstName;
    DateTime dateOfBirth;
    string parkingSpace;
    string remarks;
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
    /// No constructor or member of UserData1 assigns its fields, so every getter returns 0, null,
    /// false or DateTime.MinValue unless the fields are filled from outside the class.
    /// </summary>
    internal UserData1() : base(12, 4, 1) {  }

    public int UserId { get { return userId; } }
    public int CustomerId { get { return customerId; } }
    public string Title { get { return title; } }
    public string LastName { get { return lastName; } }
    public string FirstName { get { return firstName; } }
    public DateTime DateOfBirth { get { return dateOfBirth; } }
    public string ParkingSpace { get { return parkingSpace; } }
    public string Remarks { get { return remarks; } }
    public string Identification { get { return identification; } }
    public bool CheckLicensePlate { get { return checkLicensePlate; } }
    public bool PassingWithLicensePlatePermitted { get { return passingWithLicensePlatePermitted; } }
    public bool OvertimeWithCreditCard { get { return overtimeWithCreditCard; } }
    public string CreditCardNumber { get { return creditCardNumber; } }
    public DateTime CreditCardExpDate { get { return creditCardExpDate; } }
    /// <summary>
    /// Returns a new array on each call through Clone, which makes a shallow copy: reordering or
    /// replacing entries in the result leaves the stored array intact, but the ILicensePlate1
    /// objects are shared. If licensePlates is null, the Clone call throws NullReferenceException.
    /// </summary>
    public ILicensePlate1[] LicensePlates() { return (ILicensePlate1[]) licensePlates.Clone(); }
    public DateTime RecordModificationDate { get { return recordModificationDate; } }
}

[Serializable]
class CreateLicensePlate1 : MessageData {
#pragma warning disable 169
    int userId;
    ILicensePlate1 licensePlate;
#pragma warning restore 169
    internal CreateLicensePlate1() : base(12, 5, 1) {  }

    public CreateLicensePlate1(int userId, ILicensePlate1 licensePlate) : base(12, 5, 1) {
        this.userId = userId;
        this.licensePlate = licensePlate;
    }
}

[Serializable]
class DeleteLicensePlate1 : MessageData {
#pragma warning disable 169
    int userId;
    string country;
    string province;
    int type;
    string number;
#pragma warning restore 169
    internal DeleteLicensePlate1() : base(12, 6, 1) {  }

    /// <summary>
    /// Unlike CreateLicensePlate1, which carries an ILicensePlate1 object, this class names the
    /// plate by four separate parts (country, province, type and number) alongside the user id,
    /// each stored as given.
    /// </summary>
    public DeleteLicensePlate1(int userId, string country, string province, int type, string number) : base(12, 6, 1) {
        this.userId = userId;
        this.country = country;
        this.province = province;
        this.type = type;
        this.number = number;
    }
}

[Serializable]
class RequestPresenceOfAUser1 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal RequestPresenceOfAUser1() : base(12, 7, 1) {  }

    public RequestPresenceOfAUser1(int userId) : base(12, 7, 1) {
        this.userId = userId;
    }
}

[Serializable]
class PresenceOfAUser1 : MessageData {
#pragma warning disable 169, 649
    int userId;
    bool isPresent;
#pragma warning restore 169, 649
    /// <summary>
    /// Nothing in this class assigns userId or isPresent, so UserId reads 0 and IsPresent reads
    /// false unless the fields are set from outside the class.
    /// </summary>
    internal PresenceOfAUser1() : base(12, 8, 1) {  }

    public int UserId { get { return userId; } }
    public bool IsPresent { get { return isPresent; } }
}

[Serializable]
class ManualExitOverrideOfAUser1 : MessageData {
#pragma warning disable 169
    int userId;
#pragma warning restore 169
    internal ManualExitOverrideOfAUser1() : base(12, 9, 1) {  }

    public ManualExitOverrideOfAUser1(int userId) : base(12, 9, 1) {
        this.userId = userId;
    }
}
}
