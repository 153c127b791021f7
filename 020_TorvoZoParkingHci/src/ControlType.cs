/*
 * Three numeric levels, 0 to 2, each with several alias names; DefaultValue and All both equal
 * Facility, which is 0.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("5501156D-2BC6-456f-84A7-E15D6C2CBD7F")]
	public enum ControlType
	{
		DefaultValue = ControlType.Facility,
		Facility = 0,
		All = ControlType.Facility,
		CarPark = 1,
		Article = 1,
		Value = 1,
		Device = 2,
		CountingCategory = 2,
		CountingArea = 2
	}
}
