/*
 * Pairs a carpark id with an EntryType in a read-only item set by the public constructor; the
 * internal constructor leaves the id at 0 and the entry type at the enum's zero value.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("0805CC86-749E-4f05-8D0B-F4BD0314A6A3")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class CarparkEntryItem: ICarparkEntryItem
	{
		internal CarparkEntryItem()
		{
		}

		public CarparkEntryItem(
			int carparkId,
			EntryType entryType)
		{
			this.carparkId = carparkId;
			this.entryType = entryType;
		}

        public int CarparkId
        {
			get
			{
				return carparkId;
			}
		}
		private int carparkId = 0;

        public EntryType EntryType
        {
			get
			{
				return entryType;
			}
		}
		private EntryType entryType = 0;
	}
}
