/*
 * Wraps the "EventBackupDone" action. Each value is stored in the base Parameters collection under
 * a string key and reached through a typed property and an XExists check. The full constructor
 * writes eight entries, from JobID to StopTime, and OperationErrorCode is only set separately. It
 * shares JobID, EventTypeID, EventID, Destination, both limits and StartTime with the per-file
 * EventBackupFile actions. Where they carry file entries, it carries StopTime and the error code
 * instead.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
	using System = global::System;
	public class EventBackupDone : ElleviaAction
	{
		/// <summary>
		/// System.Guid resolves through the namespace-level alias to global::System, so no other
		/// type named System can shadow it here.
		/// </summary>
		public EventBackupDone(
			System.Guid JobID,
			TPlcEventTypeID EventTypeID,
			long EventID,
			TPlcResourceID Destination,
			long FileSizeLimit,
			long BandWidthLimit,
			DateTimeOffset StartTime,
			DateTimeOffset StopTime
		)
					 : base("EventBackupDone")
		{
			this.JobID = JobID;
			this.EventTypeID = EventTypeID;
			this.EventID = EventID;
			this.Destination = Destination;
			this.FileSizeLimit = FileSizeLimit;
			this.BandWidthLimit = BandWidthLimit;
			this.StartTime = StartTime;
			this.StopTime = StopTime;
		}

		public EventBackupDone()
					 : base("EventBackupDone")
		{
			
		}

		/// <summary>
		/// Wraps an existing IGCoreAction. None of the entries are guaranteed, so check the Exists
		/// methods before reading.
		/// </summary>
		public EventBackupDone(IGCoreAction nativeAction)
					 : base(nativeAction)
		{
			
		}

		public bool JobIDExists()
		{
			return Parameters["JobID"].Exists();
		}

		/// <summary>
		/// Stored through the GUID accessor pair. The EventBackupFile actions use the same JobID
		/// key, so keep the spelling aligned.
		/// </summary>
		public System.Guid JobID
		{
			get => Parameters["JobID"].AsGuid();
			set => Parameters["JobID"].SetAsGuid(value);
		}

		public bool EventTypeIDExists()
		{
			return Parameters["EventTypeID"].Exists();
		}

		public TPlcEventTypeID EventTypeID
		{
			get => Parameters["EventTypeID"].AsEventType();
			set => Parameters["EventTypeID"].SetAsEventType(value);
		}

		public bool EventIDExists()
		{
			return Parameters["EventID"].Exists();
		}

		public long EventID
		{
			get => Parameters["EventID"].AsNumeric64Bit();
			set => Parameters["EventID"].SetAsNumeric64Bit(value);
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

		public long BandWidthLimit
		{
			get => Parameters["BandWidthLimit"].AsNumeric64Bit();
			set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value);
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

		public bool StopTimeExists()
		{
			return Parameters["StopTime"].Exists();
		}

		public DateTimeOffset StopTime
		{
			get => Parameters["StopTime"].AsDateTime();
			set => Parameters["StopTime"].SetAsDateTime(value);
		}

		public bool OperationErrorCodeExists()
		{
			return Parameters["OperationErrorCode"].Exists();
		}

		/// <summary>
		/// Not a constructor argument. It is present only when assigned separately or carried by
		/// the wrapped action, so test OperationErrorCodeExists first.
		/// </summary>
		public int OperationErrorCode
		{
			get => Parameters["OperationErrorCode"].AsNumeric32Bit();
			set => Parameters["OperationErrorCode"].SetAsNumeric32Bit(value);
		}

	}
}
