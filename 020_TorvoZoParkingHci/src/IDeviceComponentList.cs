using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This signature describes the sign that information will be returned in call GetDeviceComponentList from given device.
	/// RFC:1602
	///	</summary>
	/// <remarks>An object of the device type is uniquely characterized by device id: 
	/// <list type="bullet">
	/// <item><description>Device id </description></item>
	/// </list>
	/// The device id is unique within the complete system. The IDs are incremented by 1 if a new object is added.
	/// A device can have a number of components for control of the HW (interface boards, cam keyboards,...).
	/// </remarks>
	[Guid( "D1E55C63-492C-4f45-9F6F-2B5461FE9BA2" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	[ComVisible( false )]
	public interface IDeviceComponentList
	{
		/// <summary>
		/// Gets u_i4MainComponent (main component ID as defined).
		/// </summary>
		int MainComponent { get; }

		/// <summary>
		/// Gets u_i4SubComponent (subordinate component id).
		/// </summary>
		int SubComponent { get; }

		/// <summary>
		/// Gets t_InterfaceType.
		/// </summary>
		InterfaceType InterfaceType { get; }

		/// <summary>
		/// Gets sz_txInterfaceId (id of interface, such as com3, lpt0, tcp/ip address etc).
		/// </summary>
		string InterfaceId { get; }

		/// <summary>
		/// Gets sz_txInfo.
		/// </summary>
		string Info { get; }

		/// <summary>
		/// Gets sz_txSerialId.
		/// </summary>
		string SerialId { get; }

		/// <summary>
		/// Gets u_i4ShouldExist.
		/// </summary>
		int ShouldExist { get; }

		/// <summary>
		/// Gets u_i4Exist.
		/// </summary>
		int Exist { get; }

	}
}
