/*
 * Wraps the "AutoBackupScheduleDone" action. Its values live in the base Parameters collection and
 * are reached through typed properties paired with XExists checks on the same string key. The full
 * constructor writes five entries and leaves StartTime for callers. It holds the
 * AutoBackupScheduleStarted entries plus StopTime.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
	public class AutoBackupScheduleDone : ElleviaAction
	{
		/// <summary>
		/// Assigns through the setters in argument order. Each setter writes its own key, and no
		/// field mirrors the values.
		/// </summary>
		public AutoBackupScheduleDone(
			TPlcResourceID Schedule,
			DateTimeOffset EffectiveStartTime,
			DateTimeOffset StopTime,
			int OperationCount,
			Boolean TimerStart
		)
					 : base("AutoBackupScheduleDone")
		{
			this.Schedule = Schedule;
			this.EffectiveStartTime = EffectiveStartTime;
			this.StopTime = StopTime;
			this.OperationCount = OperationCount;
			this.TimerStart = TimerStart;
		}

		public AutoBackupScheduleDone()
					 : base("AutoBackupScheduleDone")
		{
			
		}

		/// <summary>
		/// Wraps an existing IGCoreAction, so any entry, StopTime included, may be absent until it
		/// is checked.
		/// </summary>
		public AutoBackupScheduleDone(IGCoreAction nativeAction)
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

		public bool StopTimeExists()
		{
			return Parameters["StopTime"].Exists();
		}

		/// <summary>
		/// This is the one entry the class adds over the Started variant. It is stored with the
		/// same date-time accessor as the start times.
		/// </summary>
		public DateTimeOffset StopTime
		{
			get => Parameters["StopTime"].AsDateTime();
			set => Parameters["StopTime"].SetAsDateTime(value);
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

	}
}
