using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// A user
    /// </summary>
    [ComVisible(false)]
    [Guid("0A1A8D89-579E-43ff-9376-4F621B330E6F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUser2
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        int UserId { get; set; }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        string LastName { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the eMail.
        /// </summary>
        string EMail { get; set; }

        /// <summary>
        /// Gets or sets the department.
        /// </summary>
        string Department { get; set; }

        /// <summary>
        /// Gets or sets the birth day.
        /// </summary>
        DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets the parking space.
        /// </summary>
        string ParkingSpace { get; set; }

        /// <summary>
        /// Gets or sets the remarks.
        /// </summary>
        string Remarks { get; set; }

        /// <summary>
        /// Gets or sets the remarks.
        /// </summary>
        string Remarks2 { get; set; }

        /// <summary>
        /// Gets or sets the remarks.
        /// </summary>
        string Remarks3 { get; set; }

        /// <summary>
        /// Gets or sets the identification.
        /// </summary>
        string Identification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wheter the license plate should be checked for
        /// unlimited entries.
        /// </summary>
        bool CheckLicensePlate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wheter a passage with the license plate is allowed.
        /// </summary>
        bool PassWithLicensePlateAllowed { get; set; }

        /// <summary>
        /// Sets the credit card information.
        /// </summary>
        /// <param name="ccNumber">
        /// The credit card number that should be set for overtime billing. 
        /// If the creadit carkd number is a ISO Card, it has to have 
        /// the following format: MMMMVVSB, ZHHHHHHHH                   
        /// MMMM:     coding of the manufaturer of the mag. strip reader
        /// VV:       version of the card that the reader can decode    
        /// S:        separator character                               
        /// B:        coded card number                                 
        /// Z:        verification digit (hexadecimal)                  
        /// HHHHHHHH: hexadecimal card number read off the card as a    
        ///           checksum for the preceding 8 digits/letters 
        /// </param>
        /// <param name="ccExpDate">
        /// The expire date for the credit card.
        /// </param>
        void OvertimeWithCreditCard(
            string ccNumber, 
            DateTime ccExpDate);

        /// <summary>
        /// Gets a value indicating whether credit card information specifies overtime
        /// is allowed.
        /// </summary>
        bool OvertimeWithCreditCardAllowed { get; }

        /// <summary>
        /// Disables credit card overtime.
        /// </summary>
        void DisableOvertimeWithCreditCard();

        /// <summary>
        /// Gets the credit card number.
        /// </summary>
        string CCNumber { get; }

        /// <summary>
        /// Gets the expire date of the credit card.
        /// </summary>
        DateTime CCExpDate { get; }

        /// <summary>
        /// Gets the license plates.
        /// </summary>
        ILicensePlate1[] GetLicensePlates();

        /// <summary>
        /// Gets the modification date of the user record.
        /// </summary>
        DateTime RecordModificationDate
        { 
            // This getter has no matching setter, so callers cannot write the modification date
            // through this interface; only the implementing object supplies it. Because DateTime
            // is a value type, the value is never null. IUser2 repeats every IUser1 member instead
            // of inheriting from it and adds EMail, Department, Remarks2 and Remarks3 in between,
            // so its member order differs from IUser1 and the two cannot be treated as one layout.
            // An IUser2 object is not an IUser1 by type, and code that needs both must convert
            // between them explicitly. The interface is dual with its own fixed Guid, so this
            // member list is a binary contract with COM clients. Adding, removing or reordering
            // members, or adding a setter here, would change the layout under the same Guid and
            // break clients built against it. Later additions belong in a new interface with a new
            // Guid. Keep this getter last and unchanged so existing callers keep resolving it.
            get; 
        }
    }
}
