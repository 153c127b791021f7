/*
 * Customer record with the ICustomer2 members plus EMail, Department, Remarks2 and Remarks3.
 * Contact, contract, deposit, block and level-limit fields are all read-write, except
 * MaxLevelInCarPark and RecordModificationDate, which have getters only. ICustomer5 extends it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A general customer container.
  /// </summary>	
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("83A51E0E-1D49-4d9f-9ABB-D37B6FBDDACD")]
  [ComVisible(false)]
	public interface ICustomer3 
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
    string EMail{ set; get; }
    string Department{ set; get; }
    string ContractId{ set; get; }
    string Remarks{ set; get; }
    string Remarks2{ set; get; }
    string Remarks3{ set; get; }
    DateTime    ContractBeginDate{ set; get; }
    DateTime    ContractEndDate{ set; get; }
    /// <summary>
    /// The MarshalAs attributes carry the decimal as COM CURRENCY on both set and get, a 64-bit
    /// integer scaled by 10,000.
    /// </summary>
    decimal Deposit{ [param:MarshalAs(UnmanagedType.Currency)] set; [return:MarshalAs(UnmanagedType.Currency)] get; }
    bool   TrackMaxLevelPerCarPark{ set; get; }
    int    TotalMaxLevel{ set; get; }
    /// <summary>
    /// Untyped ICollection with no setter, so its element type is not fixed here.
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
