/*
 * Wraps the "AutoBackupOperationDone" action. Every value lives in the base class's Parameters
 * collection under a string key, and each property reads and writes one entry through a typed
 * accessor. Each XExists method reports whether that key is present, so a reader can tell an unset
 * entry from a converted value. The full constructor fills eleven entries through the property
 * setters and leaves StartTime and OperationErrorCode for callers to set separately. The entries
 * match AutoBackupOperationStarted, plus OperationStopTime and OperationErrorCode.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
	public class AutoBackupOperationDone : ElleviaAction
	{
		/// <summary>
		/// Assigns each argument through its property setter, so it lands in Parameters under its
		/// own key. No local field backs any property.
		/// </summary>
		public AutoBackupOperationDone(
			TPlcResourceID Schedule,
			DateTimeOffset EffectiveStartTime,
			int OperationCount,
			Boolean TimerStart,
			int OperationIndex,
			DateTimeOffset OperationStartTime,
			DateTimeOffset OperationStopTime,
			TPlcResourceID Source,
			TPlcResourceID Destination,
			long FileSizeLimit,
			long BandWidthLimit
		)
					 : base("AutoBackupOperationDone")
		{
			this.Schedule = Schedule;
			this.EffectiveStartTime = EffectiveStartTime;
			this.OperationCount = OperationCount;
			this.TimerStart = TimerStart;
			this.OperationIndex = OperationIndex;
			this.OperationStartTime = OperationStartTime;
			this.OperationStopTime = OperationStopTime;
			this.Source = Source;
			this.Destination = Destination;
			this.FileSizeLimit = FileSizeLimit;
			this.BandWidthLimit = BandWidthLimit;
		}

		/// <summary>
		/// Creates the action under the same name string as the full constructor and writes no
		/// entries here. Any value has to be set afterwards through the properties.
		/// </summary>
		public AutoBackupOperationDone()
					 : base("AutoBackupOperationDone")
		{
			
		}

		/// <summary>
		/// Hands an existing IGCoreAction to the base instead of a name, so the properties work on
		/// that action's parameters. Any entry may be absent there, which is what the Exists checks
		/// are for.
		/// </summary>
		public AutoBackupOperationDone(IGCoreAction nativeAction)
					 : base(nativeAction)
		{
			
		}

		/// <summary>
		/// The key string here and the one in the matching property must stay identical. If only
		/// one is renamed, the check tests a different entry than the property reads.
		/// </summary>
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
		/// No constructor sets this entry. It is present only after a caller assigns it or when the
		/// wrapped action already holds it.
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

		/// <summary>
		/// Stored as a 32-bit numeric entry, like OperationIndex, so both values must fit in an
		/// int.
		/// </summary>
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

		public bool OperationStopTimeExists()
		{
			return Parameters["OperationStopTime"].Exists();
		}

		public DateTimeOffset OperationStopTime
		{
			get => Parameters["OperationStopTime"].AsDateTime();
			set => Parameters["OperationStopTime"].SetAsDateTime(value);
		}

		public bool SourceExists()
		{
			return Parameters["Source"].Exists();
		}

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

		/// <summary>
		/// Both limits use the 64-bit accessor pair. Keep getter and setter on the same width so a
		/// value that is written is read back with the same encoding.
		/// </summary>
		public long FileSizeLimit
		{
			get => Parameters["FileSizeLimit"].AsNumeric64Bit();
			set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value);
		}

		public bool BandWidthLimitExists()
		{
			return Parameters["BandWidthLimit"].Exists();
		}

		public long BandWidthLimit
		{
			get => Parameters["BandWidthLimit"].AsNumeric64Bit();
			set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value);
		}

		/// <summary>
		/// Not among the constructor arguments. Call OperationErrorCodeExists before reading so an
		/// absent code is not mistaken for a value.
		/// </summary>
		public bool OperationErrorCodeExists()
		{
			return Parameters["OperationErrorCode"].Exists();
		}

		public int OperationErrorCode
		{
			get => Parameters["OperationErrorCode"].AsNumeric32Bit();
			set => Parameters["OperationErrorCode"].SetAsNumeric32Bit(value);
		}

	}
}
