/*
 * Read-only article description: a numeric Id plus Designation and Abbreviation text, with no
 * setters exposed.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("8CB9FF24-FB18-49f3-91AE-468E5D82A1A8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IArticleDefinition
	{
		int Id
		{
			get;
		}

		string Designation
		{
			get;
		}

		string Abbreviation
		{
			get;
		}
	}
}
