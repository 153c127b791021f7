/*
 * Kinds of contract parker card, coded 1 to 4; no member has the value zero.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("D6B26C31-5A20-4736-B077-77A194FF6178")]
	public enum ContractParkerCardType
	{
		IsoCard = 1,
		NoCard = 2,
		ElectronicPurse = 3,
		ExternalCardSystemCard = 4
	}
}
