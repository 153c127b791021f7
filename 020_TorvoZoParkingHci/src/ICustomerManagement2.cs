/*
 * Offers the same customer operations as ICustomerManagement1, typed on ICustomer2, plus two
 * SetCurrentLevel overloads. Customers are keyed by an int customerId throughout, and objects from
 * NewCustomer or NewBlankCustomer go into CreateCustomer or UpdateCustomer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Management class for customer information.
  /// </summary>
  [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("00807903-B065-4eb1-9DE4-8442EFA6EE28")]
  public interface ICustomerManagement2: IMessageGroup, IDisposable
  {
    ICustomer2 NewCustomer(
      int customerId,
      string lastName,
      string zipCode, 
      string city, 
      string contractId
      );
    ICustomer2 NewBlankCustomer(
      int customerId
      );
    void CreateCustomer(
      ICustomer2 customer
      );
    void UpdateCustomer(
      ICustomer2 customer
      );
    void DeleteCustomer(
      int customerId
      );
    void SetMaxLevelForCarPark(
      int customerId,
      int carParkId, 
      int level
      );
    ICustomer2 GetCustomer(
      int customerId
      );
    void SetCurrentLevel(
      int customerId,
      int newLevel
      );

    /// <summary>
    /// Takes three ints, customerId, carParkId and newLevel, in that order; the two-int overload
    /// leaves out the car park.
    /// </summary>
    void SetCurrentLevel(
      int customerId,
      int carParkId,
      int newLevel
      );}
}
