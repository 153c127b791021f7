using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This HCI service adds the new commands <see cref="ActivateExtExitGracePeriod"/>
	/// and <see cref="DeactivateExtExitGracePeriod"/>.
	/// The service also includes all commands of the service <see cref="IDeviceCommands6"/>.
	/// </summary>
	/// <remarks>
	/// Interface to send commands to elements of the Device type.
	///
	/// Implementation version 13.
	/// </remarks>
	[ComVisible( false )]
	[Guid( "AD30DE28-A31C-454c-AB36-21C39B3E3CEE" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IDeviceCommands7 : IDeviceCommands6
	{
		/// <summary>
		/// Activates the grace period on exit.
		/// Allowed variants are denoted in <see cref="GracePeriodRestriction"/>. 
		/// The input parameter <paramref name="controlType"/> can manage several variants to check
		/// the grace period, see <see cref="GracePeriodRestriction"/> for passible values.
		/// This input control type influences the grace period on exit for devices
		/// with one position in terms of its restriction types.
		/// The restriction parameter for a device controls the number of positions, see
		/// IEntryPointNode5::RestrictionIn and
		/// IEntryPointNode5::RestrictionOut.
		/// It is only meaningful for one position the device. For other number
		/// the behavior is undefined.
		/// Then the grace period extension <paramref name="gracePeriod"/> uses the unit minutes.
		/// </summary>
		/// <param name="deviceId">ID of device at exit.</param>
		/// <param name="explanation">Explanation (necessary for Benelux markets).</param>
		/// <param name="controlType">A type of <see cref="GracePeriodRestriction"/></param>
		/// <param name="gracePeriod">A positive integer.</param>
		void ActivateExtExitGracePeriod(int deviceId,
		                                string explanation,
		                                int controlType,
		                                int gracePeriod);

		/// <summary>
		/// Deactivates the grace period on exit.
		/// </summary>
		/// <param name="deviceId">ID of device at exit.</param>
		/// <param name="explanation">Explanation (necessary for Benelux markets).</param>
		void DeactivateExtExitGracePeriod(int deviceId, string explanation);
	}
}
