/*
 * Defines serializable shift-report and cash-level messages in four families, all passing 10 as
 * the first base-constructor argument and the family number as the third. Each family has a
 * request carrying a deviceId, plus replies that hold one report or cash-level object behind a
 * read-only getter. No member of a reply assigns that field, so a new instance returns null. A
 * second argument of 2 means AutomaticPayStationShiftReportData in families 1 and 2 but
 * RequestCashLevels in families 3 and 4, so only the pair of second and third arguments tells the
 * classes apart.
 */
namespace TorvoZo.Parking.Hci
{
	using System;

	[Serializable]
	internal class RequestShiftReport1 : MessageData
	{
		/// <summary>
		/// Stored unchecked; the parameterless constructor leaves deviceId 0.
		/// </summary>
		private int deviceId;
		internal RequestShiftReport1() : base( 10, 0, 1 )
		{
		}
		public RequestShiftReport1( int deviceId )
					: base( 10, 0, 1 )
		{
			this.deviceId = deviceId;
		}
	}

	[Serializable]
	internal class PayStationShiftReportData1 : MessageData
	{
		/// <summary>
		/// All four PayStationShiftReportData classes hold the same IPayStationShiftReport type;
		/// only their third base argument differs.
		/// </summary>
		private IPayStationShiftReport payStationShiftReport;
		internal PayStationShiftReportData1() : base( 10, 1, 1 )
		{
		}
		public IPayStationShiftReport PayStationShiftReport
		{
			get
			{
				return payStationShiftReport;
			}
		}
	}

	[Serializable]
	internal class AutomaticPayStationShiftReportData1 : MessageData
	{
		private IAutomaticPayMachineShiftReport apmShiftReport;
		internal AutomaticPayStationShiftReportData1() : base( 10, 2, 1 )
		{
		}
		public IAutomaticPayMachineShiftReport ApmShiftReport
		{
			get
			{
				return apmShiftReport;
			}
		}
	}

	[Serializable]
	internal class RequestShiftReport2 : MessageData
	{
		private int deviceId;
		internal RequestShiftReport2() : base( 10, 0, 2 )
		{
		}
		public RequestShiftReport2( int deviceId )
					: base( 10, 0, 2 )
		{
			this.deviceId = deviceId;
		}
	}

	[Serializable]
	internal class PayStationShiftReportData2 : MessageData
	{
		private IPayStationShiftReport payStationShiftReport;
		internal PayStationShiftReportData2() : base( 10, 1, 2 )
		{
		}
		public IPayStationShiftReport PayStationShiftReport
		{
			get
			{
				return payStationShiftReport;
			}
		}
	}

	[Serializable]
	internal class AutomaticPayStationShiftReportData2 : MessageData
	{
		/// <summary>
		/// Family 2 holds IAutomaticPayMachineShiftReport2, where family 1 holds
		/// IAutomaticPayMachineShiftReport.
		/// </summary>
		private IAutomaticPayMachineShiftReport2 apmShiftReport;
		internal AutomaticPayStationShiftReportData2() : base( 10, 2, 2 )
		{
		}
		public IAutomaticPayMachineShiftReport2 ApmShiftReport
		{
			get
			{
				return apmShiftReport;
			}
		}
	}

	[Serializable]
	internal class RequestShiftReport3 : MessageData
	{
		private int deviceId;
		internal RequestShiftReport3() : base( 10, 0, 3 )
		{
		}
		public RequestShiftReport3( int deviceId )
					: base( 10, 0, 3 )
		{
			this.deviceId = deviceId;
		}
	}

	[Serializable]
	internal class PayStationShiftReportData3 : MessageData
	{
		private IPayStationShiftReport payStationShiftReport;
		internal PayStationShiftReportData3() : base( 10, 1, 3 )
		{
		}
		public IPayStationShiftReport PayStationShiftReport
		{
			get
			{
				return payStationShiftReport;
			}
		}
	}

	[Serializable]
	internal class RequestCashLevels3 : MessageData
	{
		private int deviceId;
		/// <summary>
		/// Uses (10, 2, 3), the same second argument the automatic shift-report reply uses in
		/// families 1 and 2.
		/// </summary>
		internal RequestCashLevels3() : base( 10, 2, 3 )
		{
		}
		public RequestCashLevels3( int deviceId )
					: base( 10, 2, 3 )
		{
			this.deviceId = deviceId;
		}
	}

	[Serializable]
	internal class PayStationCashLevelData3 : MessageData
	{
		/// <summary>
		/// Cash-level replies are typed per family: IPayStationCashLevel3 here,
		/// IPayStationCashLevel4 in family 4.
		/// </summary>
		private IPayStationCashLevel3 payStationCashLevel;
		internal PayStationCashLevelData3() : base( 10, 3, 3 )
		{
		}
		public IPayStationCashLevel3 PayStationCashLevel
		{
			get
			{
				return payStationCashLevel;
			}
		}
	}

	[Serializable]
	internal class AutomaticPayMachineCashLevelData3 : MessageData
	{
		private IAutomaticPayMachineCashLevel3 apmCashLevels;
		internal AutomaticPayMachineCashLevelData3() : base( 10, 4, 3 )
		{
		}
		public IAutomaticPayMachineCashLevel3 ApmCashLevels
		{
			get
			{
				return apmCashLevels;
			}
		}
	}

	[Serializable]
	internal class RequestShiftReport4 : MessageData
	{
		private int deviceId;
		internal RequestShiftReport4() : base( 10, 0, 4 )
		{
		}
		public RequestShiftReport4( int deviceId )
					: base( 10, 0, 4 )
		{
			this.deviceId = deviceId;
		}
	}

	[Serializable]
	internal class PayStationShiftReportData4 : MessageData
	{
		private IPayStationShiftReport payStationShiftReport;
		internal PayStationShiftReportData4() : base( 10, 1, 4 )
		{
		}
		public IPayStationShiftReport PayStationShiftReport
		{
			get
			{
				return payStationShiftReport;
			}
		}
	}

	[Serializable]
	internal class RequestCashLevels4 : MessageData
	{
		private int deviceId;
		internal RequestCashLevels4() : base( 10, 2, 4 )
		{
		}
		public RequestCashLevels4( int deviceId )
					: base( 10, 2, 4 )
		{
			this.deviceId = deviceId;
		}
	}

	[Serializable]
	internal class PayStationCashLevelData4 : MessageData
	{
		private IPayStationCashLevel4 payStationCashLevel;
		internal PayStationCashLevelData4() : base( 10, 3, 4 )
		{
		}
		public IPayStationCashLevel4 PayStationCashLevel
		{
			get
			{
				return payStationCashLevel;
			}
		}
	}

	[Serializable]
	internal class AutomaticPayMachineCashLevelData4 : MessageData
	{
		private IAutomaticPayMachineCashLevel4 apmCashLevels;
		internal AutomaticPayMachineCashLevelData4() : base( 10, 4, 4 )
		{
		}
		/// <summary>
		/// Returns the stored reference itself, so the caller shares the cash-level object with
		/// this message.
		/// </summary>
		public IAutomaticPayMachineCashLevel4 ApmCashLevels
		{
			get
			{
				return apmCashLevels;
			}
		}
	}
}
