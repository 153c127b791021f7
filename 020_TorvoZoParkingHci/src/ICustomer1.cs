/*
 * Customer record holding contact, contract, deposit and block fields, plus level limits overall
 * and per car park. Every property is read-write except MaxLevelInCarPark and
 * RecordModificationDate.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A general customer container.
  /// </summary>	
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("9AEF15A3-2674-4f5d-9F90-B9548C913958")]
  [ComVisible(false)]
	public interface ICustomer1
	{
    int    CustomerId{ set; get; }
    string Title{ set; get; }
    string LastName{ set; get; }
    string FirstName{ set; get; }
    string Street{ set; get; }
    string ZipCode{ set; get; }
    string City{ set; get; }
    string Country{ set; get; }
    string TaxId{ set; get; }
    string IdDocumentNumber{ set; get; }
    string Tel{ set; get; }
    string ContractId{ set; get; }
    string Remarks{ set; get; }
    DateTime    ContractBeginDate{ set; get; }
    DateTime    ContractEndDate{ set; get; }
    /// <summary>
    /// Marshalled in both directions as COM CURRENCY, a 64-bit integer scaled by 10,000, so at most
    /// four decimal places cross that boundary.
    /// </summary>
    decimal Deposit{ [param:MarshalAs(UnmanagedType.Currency)] set; [return:MarshalAs(UnmanagedType.Currency)] get; }
    bool   TrackMaxLevelPerCarPark{ set; get; }
    int    TotalMaxLevel{ set; get; }
    /// <summary>
    /// Get-only, untyped ICollection; the customer call taking a customerId, carParkId and level is
    /// ICustomerManagement1.SetMaxLevelForCarPark.
    /// </summary>
    ICollection MaxLevelInCarPark{ get; }
    bool   EntryAllowedOnMaxLevelReached{ set; get; }
    bool   TicketReturnAllowed{ set; get; }
    bool   GroupCounting{ set; get; }
    bool   Blocked{ set; get; }
    DateTime    BlockedSince{ set; get; }
    DateTime    RecordModificationDate{ get; }
	}
}
