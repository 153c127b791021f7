/*
 * Adds a suspend period to IContractParkerCard1: begin and end are set together, read back one
 * bound at a time, and reset with ResetSuspendPeriod.
 */
using System.Runtime.InteropServices;
using System;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("06EF6BA0-D125-4ee0-AAC3-D25A6EBC933B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IContractParkerCard2 : IContractParkerCard1
	{
		void SetSuspendPeriod(DateTime periodBegin, DateTime periodEnd);

		DateTime SuspendPeriodBegin
		{
			get;
		}

		DateTime SuspendPeriodEnd
		{
			get;
		}

		void ResetSuspendPeriod();
	}
}
