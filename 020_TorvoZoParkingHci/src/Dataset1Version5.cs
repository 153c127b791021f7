/*
 * Defines customer messages tagged with the base numbers 11 and 5, with the middle number running
 * from 5 to 13 in class order, after the classes using 1 to 4. CustomerData5 is a getter-only
 * record of a full customer, including per-car-park maximum levels as an ILevelInCarPark array.
 * SetCustomerCurrentLevel5 and SetCustomerCurrentLevelForCarPark5 take their values through
 * constructors. Each Request class is followed by a getter-only class whose middle number is one
 * higher (8 to 9, 10 to 11, 12 to 13), and nothing in those getter-only classes assigns their
 * fields.
 */
using System;

namespace TorvoZo.Parking.Hci {

[Serializable]
class CustomerData5 : MessageData {
#pragma warning disable 169
    int customerId;
    string title;
    string lastName;
    string firstName;
    string street;
    string pCode;
    string city;
    string country;
    string nationality;
    string taxNumber;
    string idDocumentNumber;
    string telephone;
    string eMail;
    string department;
    string rentalAgreementNumber;
    string remarks;
    string remarks2;
    string remarks3;
    DateTime beginDate;
    bool terminated;
    DateTime teminationDate;
    decimal deposit;
    bool trackMaxLevelPerCarPark;
    int maxLevelTotal;
    /// <summary>
    /// UpdateCustomer5 has no field matching this array; SetCustomerMaxLevelForCarPark5 instead
    /// carries a single customer, car park and level.
    /// </summary>
    ILevelInCarPark[] maxLevelsPerCarPark;
    bool entryAllowedIfMaxLevel;
    bool ticketReturnAllowed;
    bool groupCounting;
    bool blocked;
    DateTime blockedSince;
    DateTime recordModificationDate;
#pragma warning restore 169
    /// <summary>
    /// This parameterless constructor is the only one, and no member assigns a field, so every
    /// getter returns its default (0, null, false, 0m or DateTime.MinValue) unless the fields are
    /// filled from outside the class.
    /// </summary>
    internal CustomerData5() : base(11, 5, 5) {  }

    public int CustomerId { get { return customerId; } }
    public string Title { get { return title; } }
    public string LastName { get { return lastName; } }
    public string FirstName { get { return firstName; } }
    public string Street { get { return street; } }
    public string PCode { get { return pCode; } }
    public string City { get { return city; } }
    public string Country { get { return country; } }
    public string Nationality { get { return nationality; } }
    public string TaxNumber { get { return taxNumber; } }
    public string IdDocumentNumber { get { return idDocumentNumber; } }
    public string Telephone { get { return telephone; } }
    public string EMail { get { return eMail; } }
    public string Department { get { return department; } }
    public string RentalAgreementNumber { get { return rentalAgreementNumber; } }
    public string Remarks { get { return remarks; } }
    public string Remarks2 { get { return remarks2; } }
    public string Remarks3 { get { return remarks3; } }
    public DateTime BeginDate { get { return beginDate; } }
    public bool Terminated { get { return terminated; } }
    public DateTime TeminationDate { get { return teminationDate; } }
    public decimal Deposit { get { return deposit; } }
    public bool TrackMaxLevelPerCarPark { get { return trackMaxLevelPerCarPark; } }
    public int MaxLevelTotal { get { return maxLevelTotal; } }
    /// <summary>
    /// Returns a fresh shallow copy on each call, so the caller may alter the array without
    /// affecting maxLevelsPerCarPark, though the ILevelInCarPark elements are shared. It throws
    /// NullReferenceException when the stored array is null.
    /// </summary>
    public ILevelInCarPark[] MaxLevelsPerCarPark() { return (ILevelInCarPark[]) maxLevelsPerCarPark.Clone(); }
    public bool EntryAllowedIfMaxLevel { get { return entryAllowedIfMaxLevel; } }
    public bool TicketReturnAllowed { get { return ticketReturnAllowed; } }
    public bool GroupCounting { get { return groupCounting; } }
    public bool Blocked { get { return blocked; } }
    public DateTime BlockedSince { get { return blockedSince; } }
    public DateTime RecordModificationDate { get { return recordModificationDate; } }
}


[Serializable]
class SetCustomerCurrentLevel5 : MessageData {
#pragma warning disable 169
    int customerId;
    int currentLevel;
#pragma warning restore 169
    internal SetCustomerCurrentLevel5() : base(11, 6, 5) {  }

    /// <summary>
    /// currentLevel is stored without checks, so a negative value, or one above a maximum level,
    /// passes through unchanged.
    /// </summary>
    public SetCustomerCurrentLevel5(int customerId, int currentLevel) : base(11, 6, 5) {
        this.customerId = customerId;
        this.currentLevel = currentLevel;
    }
}

[Serializable]
class SetCustomerCurrentLevelForCarPark5 : MessageData {
#pragma warning disable 169
    int customerId;
    int carParkId;
    int currentLevel;
#pragma warning restore 169
    internal SetCustomerCurrentLevelForCarPark5() : base(11, 7, 5) {  }

    /// <summary>
    /// Adds carParkId between the customer id and the level, so the argument order is customer, car
    /// park, level; two ints swapped by mistake still compile.
    /// </summary>
    public SetCustomerCurrentLevelForCarPark5(int customerId, int carParkId, int currentLevel) : base(11, 7, 5) {
        this.customerId = customerId;
        this.carParkId = carParkId;
        this.currentLevel = currentLevel;
    }
}

[Serializable]
class RequestNextCustomerNumber5 : MessageData {
    /// <summary>
    /// Has no fields, so the base numbers 11, 8 and 5 are its whole content.
    /// </summary>
    internal RequestNextCustomerNumber5() : base(11, 8, 5) {  }
}

[Serializable]
class NextCustomerNumber5 : MessageData {
#pragma warning disable 169
    int customerNumber;
#pragma warning restore 169
    internal NextCustomerNumber5() : base(11, 9, 5) {  }

    public int CustomerNumber { get { return customerNumber; } }
}

[Serializable]
class RequestCustomerCurrentLevel5 : MessageData {
#pragma warning disable 169
    /// <summary>
    /// The key is named customerNumber here and in the classes that follow, while the classes with
    /// middle numbers 1 to 7 name it customerId.
    /// </summary>
    int customerNumber;
#pragma warning restore 169
    internal RequestCustomerCurrentLevel5() : base(11, 10, 5) {  }

    public RequestCustomerCurrentLevel5(int customerNumber) : base(11, 10, 5) {
        this.customerNumber = customerNumber;
    }
}

[Serializable]
class CustomerCurrentLevel5 : MessageData {
#pragma warning disable 169, 649
    int customerNumber;
    int level;
#pragma warning restore 169, 649
    /// <summary>
    /// Nothing here assigns customerNumber or level, so Level reads 0 unless the fields are set
    /// from outside the class.
    /// </summary>
    internal CustomerCurrentLevel5() : base(11, 11, 5) {  }

    public int CustomerNumber { get { return customerNumber; } }
    public int Level { get { return level; } }
}

[Serializable]
class RequestCustomerCurrentLevelPerCarPark5 : MessageData {
#pragma warning disable 169
    int customerNumber;
#pragma warning restore 169
    internal RequestCustomerCurrentLevelPerCarPark5() : base(11, 12, 5) {  }

    public RequestCustomerCurrentLevelPerCarPark5(int customerNumber) : base(11, 12, 5) {
        this.customerNumber = customerNumber;
    }
}

[Serializable]
class CustomerCurrentLevelPerCarPark5 : MessageData {
#pragma warning disable 169
    int customerNumber;
    ILevelInCarPark[] levelsPerCarPark;
#pragma warning restore 169
    internal CustomerCurrentLevelPerCarPark5() : base(11, 13, 5) {  }

    public int CustomerNumber { get { return customerNumber; } }
    /// <summary>
    /// Works like MaxLevelsPerCarPark: it returns a new array on each call with shared elements,
    /// and it throws NullReferenceException if levelsPerCarPark is null.
    /// </summary>
    public ILevelInCarPark[] LevelsPerCarPark() { return (ILevelInCarPark[]) levelsPerCarPark.Clone(); }
}
}
