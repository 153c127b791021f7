/*
 * Manages ICustomer1 records keyed by an int customerId. The New methods return a customer object,
 * and Create and Update take one back; Delete, Get and SetMaxLevelForCarPark take the id. The
 * interface extends IDisposable.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Management class for customer information.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("CC891666-FD68-4faf-9C8A-B81B03454105")]
  [ComVisible(false)]
	public interface ICustomerManagement1: IMessageGroup, IDisposable
	{
    ICustomer1 NewCustomer(
      int customerId,
      string lastName,
      string zipCode, 
      string city, 
      string contractId
      );
    ICustomer1 NewBlankCustomer(
      int customerId
      );
    void CreateCustomer(
      ICustomer1 customer
      );
    void UpdateCustomer(
      ICustomer1 customer
      );
    void DeleteCustomer(
      int customerId
      );
    /// <summary>
    /// Takes customerId, carParkId and level as three ints in that order, so swapped arguments
    /// still compile.
    /// </summary>
    void SetMaxLevelForCarPark(
      int customerId,
      int carParkId, 
      int level
      );
    ICustomer1 GetCustomer(
      int customerId
      );
	}
}
