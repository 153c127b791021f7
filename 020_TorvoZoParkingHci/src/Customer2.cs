/*
 * Customer1 variant that checks a new tax id against ParameterRanges2 and can be filled from a
 * CustomerData2 reply.
 */
namespace TorvoZo.Parking.Hci {

    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("17AEE15B-A436-495c-83A6-BDD3265745FE")]
    public class Customer2 :Customer1, ICustomer2 {
        /// <summary>
        /// This hides the base property instead of overriding it, so code holding a Customer1
        /// reference still runs the base setter with ParameterRanges1.
        /// </summary>
        new public string TaxId {
            get {
                return (string) taxId;
            }
            set {
                taxId = check.CustomersTaxId(value);
            }
        }

        /// <summary>
        /// This field and Customer1's check are both private, so inherited setters keep using
        /// ParameterRanges1; only TaxId here uses this instance.
        /// </summary>
        private readonly ParameterRanges2 check = 
                ParameterRanges2.Ranges;

        /// <summary>
        /// The base call checks the id under ParameterRanges1 and stamps the current time, which
        /// the last line replaces with the reply's date. All other fields are copied unchecked, and
        /// the level array is stored without Clone.
        /// </summary>
        internal Customer2(CustomerData2 data) : base(data.CustomerId) {
            title = data.Title;
            lastName = data.LastName;
            firstName = data.FirstName;
            street = data.Street;
            zipCode = data.PCode;
            city = data.City;
            country = data.Country;
            taxId = data.TaxNumber;
            idDocumentNumber = data.IdDocumentNumber;
            tel = data.Telephone;
            contractId = data.RentalAgreementNumber;
            remarks = data.Remarks;
            contractBeginDate = data.BeginDate;
            contractEndDate = data.TeminationDate;
            deposit = data.Deposit;
            trackMaxLevelPerCarPark = data.TrackMaxLevelPerCarPark;
            maxLevelTotal = data.MaxLevelTotal;
            maxLevelPerCarPark = data.MaxLevelsPerCarPark();
            entryAllowedOnMaxLevelReached = data.EntryAllowedIfMaxLevel;
            ticketReturnAllowed = data.TicketReturnAllowed;
            groupCounting = data.GroupCounting;
            blocked = data.Blocked;
            blockedSince = data.BlockedSince;
            recordModificationDate = data.RecordModificationDate;
        }

        /// <summary>
        /// Validation of the id and required strings happens in the Customer1 constructor.
        /// </summary>
        internal Customer2(int customerId, string lastName,
                        string zipCode, string city, 
                        string contractId) :
               base(customerId, lastName, zipCode, 
                                    city, contractId) {

        }		

        internal Customer2(int customerId) : base(customerId) {
                                    
        }
    }
}
