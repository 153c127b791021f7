using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// A user
    /// </summary>
    [ComVisible(false)]
    [Guid("A47367E6-8BFC-46b5-A503-024ABDEF263B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUser1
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
            // This getter has no matching setter, so a caller cannot write the modification date
            // through this interface; only the implementing object supplies it. Because DateTime
            // is a value type, the property never returns null, and a caller has no null check to
            // rely on when a record carries no date. The interface is declared dual with a fixed
            // Guid, so the order and signatures of its members form part of its binary contract
            // with COM clients. Adding, removing or reordering members here, or adding a setter,
            // would change that layout under the same Guid and break clients built against it. New
            // members belong in a separate interface with its own Guid, as IUser2 does. Keep this
            // getter last and unchanged so existing late-bound and early-bound callers keep
            // resolving it.
            get; 
        }
    }
}
