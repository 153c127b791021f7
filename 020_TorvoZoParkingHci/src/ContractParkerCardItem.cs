/*
 * Read-only pair of a ticket id string and an IsActual flag, fixed by the public constructor and
 * exposed through IContractParkerCardItem.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("ADAFF456-D7D1-40e6-A2A5-A28AEE46F4D8")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ContractParkerCardItem: IContractParkerCardItem
	{
		/// <summary>
		/// Leaves the ticket id null and IsActual false.
		/// </summary>
		internal ContractParkerCardItem()
		{
		}

		public ContractParkerCardItem(
			string torvozoTicketId,
			bool isActual)
		{
			this.torvozoTicketId = torvozoTicketId;
			this.isActual        = isActual;
		}

        public string TorvozoTicketId
        {
			get
			{
				return torvozoTicketId;
			}
		}
		private string torvozoTicketId = null;

        public bool IsActual
        {
			get
			{
				return isActual;
			}
		}
		private bool isActual = false;
	}
}
