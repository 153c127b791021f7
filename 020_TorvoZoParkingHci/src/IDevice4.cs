using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Defines the Device object.
	/// RFC:0001276 Version 1.5
	/// </summary>
	/// <remarks>An object of the device type is uniquely characterized by: 
	/// <list type="bullet">
	/// <item><description>Master device id </description></item>
	/// <item><description>Abbreviation </description></item>
	/// </list>
	/// The device id is unique within the complete system. The IDs are incremented by 1 if a new object is added.
	/// A device can have a number of components for control of the HW (interface boards, cam keyboards,...).
	/// The parameterization only contains the main device. The indexes can be used for identification.
	/// </remarks>
	[Guid( "27C1DCC3-4B08-48f5-9654-47B1A744C012" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	[ComVisible( false )]
	public interface IDevice4
	{
		/// <summary>
		/// Gets u_i4Id (device identifier).
		/// </summary>
		int Id { get; }

		/// <summary>
		/// Gets u_i4MasterDeviceId.
		/// </summary>
		int MasterDeviceId { get; }

		/// <summary>
		/// Gets u_i4CarParkId.
		/// </summary>
		int CarParkId { get; }

		/// <summary>
		/// Gets sz_txDesignation.
		/// </summary>
		string Designation { get; }

		/// <summary>
		/// Gets sz_txAbbreviation.
		/// </summary>
		string Abbreviation { get; }

		/// <summary>
		/// Gets t_DeviceType.
		/// </summary>
		DeviceType Type { get; }

		/// <summary>
		/// Gets the device sub-type. Predefined constants for the different sub-types are defined in
		/// <see cref="TorvoZo.Parking.Hci.DeviceSubtype" />.
		/// </summary>
		int Subtype { get; }
	}
}
