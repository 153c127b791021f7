/*
 * Wraps the "AutoBackupOperationStarted" action. Every value is kept in the base Parameters
 * collection under a string key and exposed through a typed property paired with an XExists check.
 * The full constructor writes ten entries through the setters, while StartTime is exposed but left
 * unset. Its entries match AutoBackupOperationDone minus OperationStopTime and OperationErrorCode,
 * so code handling both actions can rely on the same key names.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
	public class AutoBackupOperationStarted : ElleviaAction
	{
		/// <summary>
		/// Each assignment goes through a setter into Parameters. The argument list differs from
		/// the Done variant only by OperationStopTime, so keep shared keys spelled alike in both
		/// classes.
		/// </summary>
		public AutoBackupOperationStarted(
			TPlcResourceID Schedule,
			DateTimeOffset EffectiveStartTime,
			int OperationCount,
			Boolean TimerStart,
			int OperationIndex,
			DateTimeOffset OperationStartTime,
			TPlcResourceID Source,
			TPlcResourceID Destination,
			long FileSizeLimit,
			long BandWidthLimit
		)
					 : base("AutoBackupOperationStarted")
		{
			this.Schedule = Schedule;
			this.EffectiveStartTime = EffectiveStartTime;
			this.OperationCount = OperationCount;
			this.TimerStart = TimerStart;
			this.OperationIndex = OperationIndex;
			this.OperationStartTime = OperationStartTime;
			this.Source = Source;
			this.Destination = Destination;
			this.FileSizeLimit = FileSizeLimit;
			this.BandWidthLimit = BandWidthLimit;
		}

		/// <summary>
		/// Uses the same action name as the full constructor and writes no entries.
		/// </summary>
		public AutoBackupOperationStarted()
					 : base("AutoBackupOperationStarted")
		{
			
		}

		/// <summary>
		/// Passes an existing IGCoreAction to the base, so the entries are whatever that action
		/// holds. Test the Exists methods before reading.
		/// </summary>
		public AutoBackupOperationStarted(IGCoreAction nativeAction)
					 : base(nativeAction)
		{
			
		}

		public bool ScheduleExists()
		{
			return Parameters["Schedule"].Exists();
		}

		public TPlcResourceID Schedule
		{
			get => Parameters["Schedule"].AsResource();
			set => Parameters["Schedule"].SetAsResource(value);
		}

		public bool StartTimeExists()
		{
			return Parameters["StartTime"].Exists();
		}

		/// <summary>
		/// No constructor assigns this entry. It exists only after a caller sets it or when the
		/// wrapped action already has it.
		/// </summary>
		public DateTimeOffset StartTime
		{
			get => Parameters["StartTime"].AsDateTime();
			set => Parameters["StartTime"].SetAsDateTime(value);
		}

		public bool EffectiveStartTimeExists()
		{
			return Parameters["EffectiveStartTime"].Exists();
		}

		public DateTimeOffset EffectiveStartTime
		{
			get => Parameters["EffectiveStartTime"].AsDateTime();
			set => Parameters["EffectiveStartTime"].SetAsDateTime(value);
		}

		public bool OperationCountExists()
		{
			return Parameters["OperationCount"].Exists();
		}

		public int OperationCount
		{
			get => Parameters["OperationCount"].AsNumeric32Bit();
			set => Parameters["OperationCount"].SetAsNumeric32Bit(value);
		}

		public bool TimerStartExists()
		{
			return Parameters["TimerStart"].Exists();
		}

		public Boolean TimerStart
		{
			get => Parameters["TimerStart"].AsBoolean();
			set => Parameters["TimerStart"].SetAsBoolean(value);
		}

		public bool OperationIndexExists()
		{
			return Parameters["OperationIndex"].Exists();
		}

		public int OperationIndex
		{
			get => Parameters["OperationIndex"].AsNumeric32Bit();
			set => Parameters["OperationIndex"].SetAsNumeric32Bit(value);
		}

		public bool OperationStartTimeExists()
		{
			return Parameters["OperationStartTime"].Exists();
		}

		public DateTimeOffset OperationStartTime
		{
			get => Parameters["OperationStartTime"].AsDateTime();
			set => Parameters["OperationStartTime"].SetAsDateTime(value);
		}

		public bool SourceExists()
		{
			return Parameters["Source"].Exists();
		}

		/// <summary>
		/// Source and Destination both use the resource accessor pair, so each holds a
		/// TPlcResourceID rather than a string.
		/// </summary>
		public TPlcResourceID Source
		{
			get => Parameters["Source"].AsResource();
			set => Parameters["Source"].SetAsResource(value);
		}

		public bool DestinationExists()
		{
			return Parameters["Destination"].Exists();
		}

		public TPlcResourceID Destination
		{
			get => Parameters["Destination"].AsResource();
			set => Parameters["Destination"].SetAsResource(value);
		}

		public bool FileSizeLimitExists()
		{
			return Parameters["FileSizeLimit"].Exists();
		}

		public long FileSizeLimit
		{
			get => Parameters["FileSizeLimit"].AsNumeric64Bit();
			set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value);
		}

		public bool BandWidthLimitExists()
		{
			return Parameters["BandWidthLimit"].Exists();
		}

		/// <summary>
		/// Stored at 64 bits like FileSizeLimit. Reading it with a narrower accessor would not
		/// match the encoding SetAsNumeric64Bit writes.
		/// </summary>
		public long BandWidthLimit
		{
			get => Parameters["BandWidthLimit"].AsNumeric64Bit();
			set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value);
		}

	}
}
