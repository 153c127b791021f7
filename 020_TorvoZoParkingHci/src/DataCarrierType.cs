/*
 * Six data carrier kinds coded 0 to 5; Barcode, as 0, is the enum's default value.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("C261C6C7-47FB-43f5-93D6-6A44511B06BA")]
	public enum DataCarrierType
	{
		Barcode = 0,
		MagneticTicket = 1,
		KeyCard = 2,
		Chip = 3,
		Optical = 4,
		Tag = 5
	}
}
