using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// <para>
	/// RFC:0001144 - Implementation Version 1.8.
	/// Add support to AlwaysOpen Grant in part of the Customer, see <see cref="ICustomer5"/>.
	/// </para>
	/// 
	/// <para>Beginning with software release 16.1</para>
	/// </summary>
	[Guid( "0E4B74ED-7C63-4cdf-B86B-E5A271D34C18" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	[ComVisible( false )]
	public interface ICustomerManagement5 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Creates a <see cref="ICustomer5" /> object with pre-filled content.
		/// </summary>
		/// <remarks>
		/// With this communication, <list>
		/// <item>The minimum required set of properties is pre-filled according to given parameters.</item>
		/// <item>The default set of optional properties is pre-filled according to the customer service.</item>
		/// <item>The tag tables remain empty and have to be filled manually.</item>
		/// </list> </remarks>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <param name="lastName">Last name of the customer.</param>
		/// <param name="zipCode">Zip code of the customer.</param>
		/// <param name="city">City of the customer.</param>
		/// <param name="contractId">The contract ID. Cannot be null or empty.</param>
		/// <returns>Object created.</returns>
		ICustomer5 NewCustomer(int customerId, string lastName, string zipCode,
		                       string city, string contractId);

		/// <summary>
		/// Creates a blank <see cref="ICustomer5" /> object without any filling (no default values).
		/// </summary>
		/// <param name="customerId">Must be 0.</param>
		/// <returns>Object created.</returns>
		ICustomer5 NewBlankCustomer( int customerId );

		/// <summary>
		/// Creates a customer. The customer will inherit the fields of <see cref="ICustomer5.NoMoreLevelCheck"/>
		/// and <see cref="ICustomer5.TagGroupNames"/> from the customer's contract.
		/// </summary>
		/// <param name="customer">Customer to create.</param>
		void CreateCustomer(ICustomer5 customer);

		/// <summary>
		/// Updates a customer. The updated customer will inherit the fields of 
		/// <see cref="ICustomer5.NoMoreLevelCheck"/> and <see cref="ICustomer5.TagGroupNames"/>
		/// from the customer's contract.
		/// </summary>
		/// <param name="customer">Customer object to update.</param>
		void UpdateCustomer(ICustomer5 customer);

		/// <summary>
		/// Delete the specified customer.
		/// </summary>
		/// <param name="customerId">Unique identification number of the customer.</param>
		void DeleteCustomer(int customerId);

		/// <summary>
		/// Sets the maximum allowed level per car park.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <param name="carParkId">Unique identifier of the car park.</param>
		/// <param name="level">The maximum allowed level of the customer.</param>
		void SetMaxLevelForCarPark(int customerId, int carParkId, int level);

		/// <summary>
		/// Gets all information about the specified customer.
		/// </summary>
		/// <param name="customerId">Unique identification number of the customer.</param>
		/// <returns>Requested customer as <see cref="ICustomer5"/> object.</returns>
		ICustomer5 GetCustomer(int customerId);

		/// <summary>
		/// Sets the customer's current level. The set level is valid for all authorized car parks.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <param name="newLevel">New level of the customer.</param>
		void SetCurrentLevel(int customerId, int newLevel);

		/// <summary>
		/// Sets the customer's current level for the specified car park.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <param name="carParkId">Unique identifier of the car park.</param>
		/// <param name="newLevel">New (current) level of the customer.</param>
		void SetCurrentLevel(int customerId, int carParkId, int newLevel);

		/// <summary>
		/// Returns an unused customer ID for a related contract.<br />
		/// </summary>
		/// <remarks>The returned id can be passed to <see cref="NewCustomer" /> or <see cref="NewBlankCustomer" />.</remarks>
		/// <returns>Customer ID not used (yet).</returns>
		int GetNewCustomerId();

		/// <summary>
		/// Returns the customer's current level.<br />
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <returns>Current level of the customer.</returns>
		int GetCurrentLevel(int customerId);

		/// <summary>
		/// Gets all authorized car parks with the current level.
		/// </summary>
		/// <param name="customerId">Unique identifier of the customer.</param>
		/// <returns>Array of <see cref="ILevelInCarPark"/> object - one per car park.</returns>
		ILevelInCarPark[] GetCurrentLevelPerCarpark(int customerId);
	}
}
