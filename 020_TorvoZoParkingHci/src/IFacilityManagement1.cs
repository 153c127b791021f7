using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Facility Management Interface
	/// 
	/// Implementation Version 28
	/// Naming conventions (Hungarian notation).
	/// RFC:2469    - Add entity validations to the system and in the Host-Host Communication Interface.
	/// </summary>
	[ComVisible( false )]
	[Guid( "807C265C-2D52-4c34-88BF-CC06DE58728B" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IFacilityManagement1 : IMessageGroup, IDisposable
	{
		/// <summary>
		/// Gets the version of the Hardware and Host System Controller.
		/// </summary>
		ISystemVersion SystemVersion( );

		/// <summary>
		/// Gets the defined car parks.
		/// </summary>
		ICarPark [] CarParks( );

		/// <summary>
		/// Gets a car park.
		/// </summary>
		ICarPark CarPark( int carParkId );

		/// <summary>
		/// Gets the defined devices.
		/// </summary>
		IDevice [] Devices( );

		/// <summary>
		/// Gets the defined devices for the car park.
		/// </summary>
		IDevice [] Devices( int carParkId );

		/// <summary>
		/// Gets a device.
		/// </summary>
		IDevice Device( int deviceId );

		/// <summary>
		/// Gets the defined counting categories.
		/// </summary>
		/// <remarks>This message is VIP when the online validation is active.</remarks>
		ICountingCategoryDefinition [] CountingCategoryDefinitions( );

		/// <summary>
		/// Gets the defined counting categories for the car park.
		/// </summary>
		ICountingCategoryDefinition [] CountingCategoryDefinitions( int carParkId );

		/// <summary>
		/// Gets a counting category.
		/// </summary>
		ICountingCategoryDefinition CountingCategoryDefinition( int carParkId,
		                                                        int countingCategoryId );

		/// <summary>
		/// Gets the defined counting areas.
		/// </summary>
		ICountingAreaDefinition [] CountingAreaDefinitions( );

		/// <summary>
		/// Gets the defined counting areas for the car park.
		/// </summary>
		ICountingAreaDefinition [] CountingAreaDefinitions( int carParkId );

		/// <summary>
		/// Gets a counting area.
		/// </summary>
		ICountingAreaDefinition CountingAreaDefinition( int carParkId, int countingAreaId );
	}
}
