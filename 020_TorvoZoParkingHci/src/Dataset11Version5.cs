/*
 * Builds customer messages that share the base numbers 11 and 5, with the middle number running
 * from 1 to 4 in class order. Only UpdateCustomer5 carries more than ids: it is built with just
 * the customer id and modification date, and callers then set only the fields they want through
 * write-only properties. The delete, max-level and request classes take all their values in the
 * constructor. No class here reads its own private fields; they exist only as instance state of
 * [Serializable] types.
 */
using System;

namespace TorvoZo.Parking.Hci {

[Serializable]
class UpdateCustomer5 : MessageData {
#pragma warning disable 169
    /// <summary>
    /// customerId is a plain int set by the public constructor, while the fields below are typed
    /// object, so each stays null until its setter runs; a bool or int field could not hold that
    /// state, since false and 0 would look like real values.
    /// </summary>
    int customerId;
    object title;
    object lastName;
    object firstName;
    object street;
    object pCode;
    object city;
    object country;
    object nationality;
    object taxNumber;
    object idDocumentNumber;
    object telephone;
    object eMail;
    object department;
    object rentalAgreementNumber;
    object remarks;
    object remarks2;
    object remarks3;
    object beginDate;
    object terminated;
    object teminationDate;
    object deposit;
    object trackMaxLevelPerCarPark;
    object maxLevelTotal;
    object entryAllowedIfMaxLevel;
    object ticketReturnAllowed;
    object groupCounting;
    object blocked;
    object blockedSince;
    DateTime recordModificationDate;
#pragma warning restore 169
    internal UpdateCustomer5() : base(11, 1, 5) {  }

    /// <summary>
    /// Only the customer id and modification date come from arguments; the remaining assignments
    /// leave each optional field as it was, so all of them are still null when the constructor
    /// returns.
    /// </summary>
    public UpdateCustomer5(int customerId, DateTime recordModificationDate) : base(11, 1, 5) {
        this.customerId = customerId;
        title = title;
        lastName = lastName;
        firstName = firstName;
        street = street;
        pCode = pCode;
        city = city;
        country = country;
        nationality = nationality;
        taxNumber = taxNumber;
        idDocumentNumber = idDocumentNumber;
        telephone = telephone;
        eMail = eMail;
        department = department;
        rentalAgreementNumber = rentalAgreementNumber;
        remarks = remarks;
        remarks2 = remarks2;
        remarks3 = remarks3;
        beginDate = beginDate;
        terminated = terminated;
        teminationDate = teminationDate;
        deposit = deposit;
        trackMaxLevelPerCarPark = trackMaxLevelPerCarPark;
        maxLevelTotal = maxLevelTotal;
        entryAllowedIfMaxLevel = entryAllowedIfMaxLevel;
        ticketReturnAllowed = ticketReturnAllowed;
        groupCounting = groupCounting;
        blocked = blocked;
        blockedSince = blockedSince;
       this.recordModificationDate = recordModificationDate;
    }

    /// <summary>
    /// Each setter boxes its value into the matching object field, so even a decimal Deposit of 0
    /// or a false Blocked becomes non-null once set. A second call replaces the earlier value.
    /// Apart from a string setter given null, nothing here sets a field back to null.
    /// </summary>
    public string Title { set { title = value; } }
    public string LastName { set { lastName = value; } }
    public string FirstName { set { firstName = value; } }
    public string Street { set { street = value; } }
    public string PCode { set { pCode = value; } }
    public string City { set { city = value; } }
    public string Country { set { country = value; } }
    public string Nationality { set { nationality = value; } }
    public string TaxNumber { set { taxNumber = value; } }
    public string IdDocumentNumber { set { idDocumentNumber = value; } }
    public string Telephone { set { telephone = value; } }
    public string EMail { set { eMail = value; } }
    public string Department { set { department = value; } }
    public string RentalAgreementNumber { set { rentalAgreementNumber = value; } }
    public string Remarks { set { remarks = value; } }
    public string Remarks2 { set { remarks2 = value; } }
    public string Remarks3 { set { remarks3 = value; } }
    public DateTime BeginDate { set { beginDate = value; } }
    public bool Terminated { set { terminated = value; } }
    public DateTime TeminationDate { set { teminationDate = value; } }
    public decimal Deposit { set { deposit = value; } }
    public bool TrackMaxLevelPerCarPark { set { trackMaxLevelPerCarPark = value; } }
    public int MaxLevelTotal { set { maxLevelTotal = value; } }
    public bool EntryAllowedIfMaxLevel { set { entryAllowedIfMaxLevel = value; } }
    public bool TicketReturnAllowed { set { ticketReturnAllowed = value; } }
    public bool GroupCounting { set { groupCounting = value; } }
    public bool Blocked { set { blocked = value; } }
    public DateTime BlockedSince { set { blockedSince = value; } }
}

[Serializable]
class DeleteCustomer5 : MessageData {
#pragma warning disable 169
    int customerId;
#pragma warning restore 169
    internal DeleteCustomer5() : base(11, 2, 5) {  }

    public DeleteCustomer5(int customerId) : base(11, 2, 5) {
        this.customerId = customerId;
    }
}

[Serializable]
class SetCustomerMaxLevelForCarPark5 : MessageData {
#pragma warning disable 169
    int customerId;
    int carParkId;
    int maxLevel;
#pragma warning restore 169
    internal SetCustomerMaxLevelForCarPark5() : base(11, 3, 5) {  }

    /// <summary>
    /// maxLevel is stored as given with no range check, so 0 or a negative value passes through
    /// unchanged.
    /// </summary>
    public SetCustomerMaxLevelForCarPark5(int customerId, int carParkId, int maxLevel) : base(11, 3, 5) {
        this.customerId = customerId;
        this.carParkId = carParkId;
        this.maxLevel = maxLevel;
    }
}

[Serializable]
class RequestCustomerData5 : MessageData {
#pragma warning disable 169
    int customerId;
#pragma warning restore 169
    internal RequestCustomerData5() : base(11, 4, 5) {  }

    public RequestCustomerData5(int customerId) : base(11, 4, 5) {
        this.customerId = customerId;
    }
}


}
