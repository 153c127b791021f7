/*
 * User2 variant that can be filled from a UserData3 reply and checks UserId changes against
 * ParameterRanges3.
 */
namespace TorvoZo.Parking.Hci {
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("89539428-8314-4f6a-BE4B-2FFCF09528A7")]
    public class User3 : User2, IUser2 {
        /// <summary>
        /// Private, so User2's own code cannot see it; in the code shown here, only the UserId
        /// setter uses it.
        /// </summary>
        private readonly ParameterRanges3 check = ParameterRanges3.Ranges;
		
        /// <summary>
        /// base(data.UserId) runs first, and then every field is overwritten from the reply without
        /// checks, including the modification date.
        /// </summary>
        internal User3(UserData3 data): base(data.UserId) {
            userId = data.UserId;
            customerId = data.CustomerId;
            title = data.Title;
            lastName = data.LastName;
            firstName = data.FirstName;
            eMail = data.EMail;
            department = data.Department;
            dateOfBirth = data.DateOfBirth;
            parkingSpace = data.ParkingSpace;
            remarks = data.Remarks;
            remarks2 = data.Remarks2;
            remarks3 = data.Remarks3;
            identification = data.Identification;
            checkLicensePlate = data.CheckLicensePlate;
            passWithLicensePlateAllowed =
                                data.PassingWithLicensePlatePermitted;
            overtimeWithCreditCard = data.OvertimeWithCreditCard;
            ccNumber = data.CreditCardNumber;
            ccExpDate = data.CreditCardExpDate;
            // Stores a shallow copy of the reply's license plate array.
            licensePlates = (ILicensePlate1[])data.LicensePlates().Clone();
            recordModificationDate = data.RecordModificationDate;
        }
		
        public override int UserId {
            get {
                return userId;
            }
            set {
                // Changing the id also stamps recordModificationDate with the current time,
                // replacing any date taken from a reply.
                userId = check.UserId(value);
                recordModificationDate = DateTime.Now;
            }
        }

        /// <summary>
        /// Checking of the arguments is left to the User2 constructors.
        /// </summary>
        internal User3(int userId, int customerId,
                string lastName) : base(userId, customerId, lastName) {
        }

        internal User3(int userId): base(userId) {
        }
    }
}
