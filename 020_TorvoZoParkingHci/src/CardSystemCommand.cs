/*
 * Three record operations with implicit values: Insert 0, Update 1, Delete 2.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("EE80230C-A905-492f-ABBC-00F87982E4B5")]
	public enum CardSystemCommand
	{
	    Insert,
	    Update,
	    Delete
	}
}
