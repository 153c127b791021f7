/*
 * Holds every field needed to create one user record, all set in a single constructor call and
 * tagged with the base numbers 12, 0, 3; its fields and their order match CreateUser2 exactly, and
 * only the last base number differs.
 */
using System;

namespace TorvoZo.Parking.Hci {

[Serializable]
class CreateUser3 : MessageData {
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
    /// The parameterless constructor sets only the base numbers, so ids stay 0, strings null, flags
    /// false and dates DateTime.MinValue.
    /// </summary>
    internal CreateUser3() : base(12, 0, 3) {  }

    /// <summary>
    /// Arguments are positional and many neighbours share a type, such as the three remarks strings
    /// or the three bools, so swapping two of them still compiles and silently stores values in the
    /// wrong fields.
    /// </summary>
    public CreateUser3(int userId, int customerId, string title, string lastName, string firstName, string eMail, string department, DateTime dateOfBirth, string parkingSpace, string remarks, string remarks2, string remarks3, string identification, bool checkLicensePlate, bool passingWithLicensePlatePermitted, bool overtimeWithCreditCard, string creditCardNumber, DateTime creditCardExpDate, DateTime recordModificationDate) : base(12, 0, 3) {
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
}
