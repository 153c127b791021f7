using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Implementation Version 1.7. Beginning with software release 9.1
	/// </summary>
	[Guid( "37578675-923F-4f0a-B915-7001B57A82C6" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	[ComVisible( false )]
	public interface ICustomerManagement4 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Creates a ICustomer object with pre-filled content.
		/// </summary>
		/// <remarks>
		/// With this communication <ul>
		/// <li>the minimum required set of properties is prefilled according to given parameters,</li>
		/// <li>the default set of optional properties is prefilled according to the ICustomer service</li>
		/// <li>the ITag tables remain empty and have to be filled manually</li>
		/// </ul>
		/// </remarks>
		/// <param name="customerId">Unique identifier of the customer</param>
		/// <param name="lastName">Last name of the customer</param>
		/// <param name="zipCode">Zip code of the customer</param>
		/// <param name="city">City of the customer</param>
		/// <param name="contractId">The contract id. Cannot be null or empty.</param>
		/// <returns>Object created</returns>
		ICustomer3 NewCustomer( int customerId, string lastName, string zipCode,
		                        string city, string contractId );

		/// <summary>
		/// Creates ICustomer object without any filling (of customer id) .
		/// </summary>
		/// <param name="customerId">Must be 0.</param>
		/// <returns>Object created</returns>
		ICustomer3 NewBlankCustomer( int customerId );

		/// <summary>
		/// Creates a customer. The customer will inherit the fields NoMoreLevelCheck and TagGroupNames from its contract.
		/// The property CreditTransferMethod is set to nothing expecially
		/// </summary>
		/// <param name="customer">ICustomer object creation.</param>
		void CreateCustomer( ICustomer3 customer );

		/// <summary>
		/// Updates a customer. The updated customer will inherit the fields NoMoreLevelCheck and 
		/// TagGroupNames from its contract.
		/// The property CreditTransferMethod is set to nothing expecially
		/// </summary>
		/// <param name="customer">ICustomer object to update.</param>
		void UpdateCustomer( ICustomer3 customer );

		/// <summary>
		/// Delete the specified customer.
		/// </summary>
		/// <param name="customerId">Unique identification number of the customer.</param>
		void DeleteCustomer( int customerId );

		/// <summary>
		/// Sets the maximum allowed level per car park.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <param name="carParkId">Unique identifier of the car park.</param>
		/// <param name="level">The maximum allowed level of the customer.</param>
		void SetMaxLevelForCarPark( int customerId, int carParkId, int level );

		/// <summary>
		/// Gets all information about the specified customer.
		/// </summary>
		/// <param name="customerId">Unique identification number of the customer.</param>
		/// <returns>Requested customer as ICustomer object.</returns>
		ICustomer3 GetCustomer( int customerId );

		/// <summary>
		/// Sets the client's current level. The set level is for all authorized car parks valid 
		/// </summary>
		/// <param name="customerId">Unique identifier of the client.</param>
		/// <param name="newLevel">New level of the customer.</param>
		void SetCurrentLevel( int customerId, int newLevel );

		/// <summary>
		/// Sets the client's current level for the specified car park.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <param name="carParkId">Unique identifier of the car park.</param>
		/// <param name="newLevel">New (current) level of the customer.</param>
		void SetCurrentLevel( int customerId, int carParkId, int newLevel );

		/// <summary>
		/// Returns an unused customer id
		/// </summary>
		/// <returns>customer id not used.</returns>
		int GetNewCustomerId();

		/// <summary>
		/// Returns the customer's current level.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <returns>Current level of the customer.</returns>
		int GetCurrentLevel( int customerId );

		/// <summary>
		/// Gets all authorized car parks with the current level.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <returns>ILevelInCarPark array per car park.</returns>
		ILevelInCarPark[] GetCurrentLevelPerCarpark( int customerId );
	}
}
