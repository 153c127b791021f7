/*
 * Wraps the "AutoBackupScheduleStarted" action. Each property maps one string key in the base
 * Parameters collection to a typed accessor, and each XExists method reports whether that key is
 * present. The full constructor sets Schedule, EffectiveStartTime, OperationCount and TimerStart.
 * StartTime is exposed but not set there.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
	public class AutoBackupScheduleStarted : ElleviaAction
	{
		public AutoBackupScheduleStarted(
			TPlcResourceID Schedule,
			DateTimeOffset EffectiveStartTime,
			int OperationCount,
			Boolean TimerStart
		)
					 : base("AutoBackupScheduleStarted")
		{
			this.Schedule = Schedule;
			this.EffectiveStartTime = EffectiveStartTime;
			this.OperationCount = OperationCount;
			this.TimerStart = TimerStart;
		}

		/// <summary>
		/// Uses the same action name string as the full constructor. If the two differed, the
		/// constructors would create differently named actions.
		/// </summary>
		public AutoBackupScheduleStarted()
					 : base("AutoBackupScheduleStarted")
		{
			
		}

		public AutoBackupScheduleStarted(IGCoreAction nativeAction)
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
		/// Left out of the constructor, so readers should call StartTimeExists first.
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

		/// <summary>
		/// Stored with the boolean accessor pair. Boolean is the same type as bool.
		/// </summary>
		public Boolean TimerStart
		{
			get => Parameters["TimerStart"].AsBoolean();
			set => Parameters["TimerStart"].SetAsBoolean(value);
		}

	}
}
