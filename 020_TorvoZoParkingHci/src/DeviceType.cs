/*
 * Eight device kinds coded 0 to 7; ManualPayStation, at 0, is what an unset DeviceType holds.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("99907986-B6EB-425b-BF25-4820C8C8F26D")]
	public enum DeviceType
	{
		ManualPayStation = 0,
		AutomaticPaymentMachine = 1,
		EntryColumn = 2,
		ExitColumn = 3,
		ParkingGuidanceSystem = 4,
		DoorOpener = 5,
		StoreyProcessor = 6,
		TransferColumn = 7
	}
}
