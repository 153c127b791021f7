using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// RFC:0001144 & RFC:2445 - Implementation Version 1.5. Initial Release 7.4 (SP1-NEW).<br />
	/// Implementation Version 1.6. Beginning with release 8.0 SP1 and 9.0</summary>
	/// <remarks>
	/// This interface will be typically used by cash registers to create, update and delete customers.
	/// </remarks>
	[Guid( "D381ED91-7795-4db1-93B3-A72E4A17A785" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	[ComVisible( false )]
	public interface ICustomerManagement3 : IMessageGroup, IDisposable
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
		/// Creates an ICustomer3 without the prefilled properties that NewCustomer sets from its
		/// lastName, zipCode, city and contractId arguments. The caller therefore has to fill every
		/// required property, including the contract, before passing the object to CreateCustomer.
		/// ICustomerManagement4 and ICustomerManagement5 declare the same method and document that
		/// customerId must be 0. Callers moving between these interface versions should keep that
		/// argument rule consistent.
		/// </summary>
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
	}
}
