/*
 * Wraps the "EventBackupFileDone" action. Each value sits in the base Parameters collection under
 * a string key and is exposed through a typed property with a paired XExists check. The full
 * constructor writes ten entries: job and event identity, Destination, both limits, StartTime, and
 * the file's index, name and size. The entries are identical to EventBackupFileProgress and add
 * FileSize to those of EventBackupFileStarted, so one reader can handle all three with the same
 * keys.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
	using System = global::System;
	public class EventBackupFileDone : ElleviaAction
	{
		/// <summary>
		/// Each argument goes through its setter into Parameters. The action name passed to the
		/// base is the only thing that tells this class apart from the progress action.
		/// </summary>
		public EventBackupFileDone(
			System.Guid JobID,
			TPlcEventTypeID EventTypeID,
			long EventID,
			TPlcResourceID Destination,
			long FileSizeLimit,
			long BandWidthLimit,
			DateTimeOffset StartTime,
			int FileIndex,
			string FileName,
			long FileSize
		)
					 : base("EventBackupFileDone")
		{
			this.JobID = JobID;
			this.EventTypeID = EventTypeID;
			this.EventID = EventID;
			this.Destination = Destination;
			this.FileSizeLimit = FileSizeLimit;
			this.BandWidthLimit = BandWidthLimit;
			this.StartTime = StartTime;
			this.FileIndex = FileIndex;
			this.FileName = FileName;
			this.FileSize = FileSize;
		}

		public EventBackupFileDone()
					 : base("EventBackupFileDone")
		{
			
		}

		/// <summary>
		/// Wraps an existing IGCoreAction. Which entries exist depends on that action, so check
		/// before reading.
		/// </summary>
		public EventBackupFileDone(IGCoreAction nativeAction)
					 : base(nativeAction)
		{
			
		}

		public bool JobIDExists()
		{
			return Parameters["JobID"].Exists();
		}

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

		public bool FileIndexExists()
		{
			return Parameters["FileIndex"].Exists();
		}

		/// <summary>
		/// A 32-bit entry, while FileSize and the limits are 64-bit. Keep each property on its own
		/// accessor width.
		/// </summary>
		public int FileIndex
		{
			get => Parameters["FileIndex"].AsNumeric32Bit();
			set => Parameters["FileIndex"].SetAsNumeric32Bit(value);
		}

		public bool FileNameExists()
		{
			return Parameters["FileName"].Exists();
		}

		/// <summary>
		/// A string entry. FileNameExists separates a missing name from whatever AsString returns.
		/// </summary>
		public string FileName
		{
			get => Parameters["FileName"].AsString();
			set => Parameters["FileName"].SetAsString(value);
		}

		public bool FileSizeExists()
		{
			return Parameters["FileSize"].Exists();
		}

		/// <summary>
		/// A 64-bit numeric entry, so sizes beyond the int range fit. The getter and setter must
		/// both stay on the Numeric64Bit pair.
		/// </summary>
		public long FileSize
		{
			get => Parameters["FileSize"].AsNumeric64Bit();
			set => Parameters["FileSize"].SetAsNumeric64Bit(value);
		}

	}
}
