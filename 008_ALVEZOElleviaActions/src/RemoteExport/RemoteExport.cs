using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using System;

namespace ALVEZO.Ellevia.Actions.RemoteExport
{
	/// <summary>
	/// Aborts the previously started remote export.
	/// 
	/// Aborts the export process that was started by calling the 
	/// action StartRemoteExport. The export process is abortet immediately by
	/// sending a Stop command to the affected media server.
	/// </summary>
	public class CancelExport : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// CancelExport(ExportID, AbortFlag)
		/// Aborts the previously started remote export.
		/// </summary>
		public CancelExport(Guid ExportID, PlcExportAbort AbortFlag)
			: base("CancelExport")
		{
			// Both values are written into Parameters through the setters.
			this.ExportID = ExportID;
			this.AbortFlag = AbortFlag;
		}

		/// <summary>
		/// CancelExport()
		/// Aborts the previously started remote export.
		/// </summary>
		public CancelExport() : base("CancelExport") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public CancelExport(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the ExportID parameter exist?
		/// </summary>
		public bool ExportIDExists() { return Parameters["ExportID"].Exists(); }

		/// <summary>
		/// The unique export ID specified with the action StartRemoteExport.
		/// </summary>
		public Guid ExportID
		{
			// The ID is meant to match the ExportID of a StartRemoteExport, but nothing here
			// checks for a match or an empty Guid.
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}

		/// <summary>
		/// Does the AbortFlag parameter exist?
		/// </summary>
		public bool AbortFlagExists() { return Parameters["AbortFlag"].Exists(); }

		/// <summary>
		/// A flag that indicates the reason why the export process was aborted.
		/// </summary>
		public PlcExportAbort AbortFlag
		{
			// The cast is unchecked, so unknown abort reasons are kept as raw ints.
			get { return (PlcExportAbort)Parameters["AbortFlag"].AsEnum(); }
			// The flag tags the int as PlcExportAbort.
			set { Parameters["AbortFlag"].SetAsEnum((int)value, ParameterFlag.EnumPlcExportAbort); }
		}

		#endregion
	}

	/// <summary>
	/// Sends an export finished event.
	/// 
	/// Sends an event message that informs interested client applications
	/// (as G-Scope) that the export has finished The event message contains
	/// information whether the export process was successfully complete or
	/// not. The event is send over the established output stream to communicate
	/// with outside applications.
	/// </summary>
	public class ExportFinished : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// ExportFinished(ExportID, Success)
		/// Sends an export finished event.
		/// </summary>
		public ExportFinished(Guid ExportID, PlcExportSuccess Success)
			: base("ExportFinished")
		{
			// The same ExportID key and Guid accessors are used as in the other export actions, so
			// the IDs can be compared directly.
			this.ExportID = ExportID;
			this.Success = Success;
		}

		/// <summary>
		/// ExportFinished()
		/// Sends an export finished event.
		/// </summary>
		public ExportFinished() : base("ExportFinished") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public ExportFinished(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the ExportID parameter exist?
		/// </summary>
		public bool ExportIDExists() { return Parameters["ExportID"].Exists(); }

		/// <summary>
		/// The unique export ID specified with the action StartRemoteExport.
		/// </summary>
		public Guid ExportID
		{
			// The Guid is stored as given; an empty Guid is not rejected.
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}

		/// <summary>
		/// Does the Success parameter exist?
		/// </summary>
		public bool SuccessExists() { return Parameters["Success"].Exists(); }

		/// <summary>
		/// Contains the value that indicates whether the export was successfully
		/// completed.
		/// 
		/// The flag is true if export process was completed without errors,
		/// otherwise (aborted or any errors) the flag is false.
		/// </summary>
		public PlcExportSuccess Success
		{
			// This is an enum, not a bool, despite the true/false wording above. Compare it
			// against PlcExportSuccess members.
			get { return (PlcExportSuccess)Parameters["Success"].AsEnum(); }
			// The flag tags the int as PlcExportSuccess.
			set { Parameters["Success"].SetAsEnum((int)value, ParameterFlag.EnumPlcExportSuccess); }
		}

		#endregion
	}

	/// <summary>
	/// Notifies export progress.
	/// 
	/// Sends an event message that informs interested client applications
	/// (as G-Scope) about the progress of the export. The event message
	/// contains a percent information. The event is send over the
	/// established output stream to communicate with outside applications.
	/// </summary>
	public class ExportProgress : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// ExportProgress(ExportID, Progress)
		/// Notifies export progress.
		/// </summary>
		public ExportProgress(Guid ExportID, int Progress)
			: base("ExportProgress")
		{
			// Progress is a plain int. Nothing here clamps it to a percentage range.
			this.ExportID = ExportID;
			this.Progress = Progress;
		}

		/// <summary>
		/// ExportProgress()
		/// Notifies export progress.
		/// </summary>
		public ExportProgress() : base("ExportProgress") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public ExportProgress(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the ExportID parameter exist?
		/// </summary>
		public bool ExportIDExists() { return Parameters["ExportID"].Exists(); }

		/// <summary>
		/// The unique export ID specified with the action StartRemoteExport.
		/// </summary>
		public Guid ExportID
		{
			// The Guid ties the progress report to its export.
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}

		/// <summary>
		/// Does the Progress parameter exist?
		/// </summary>
		public bool ProgressExists() { return Parameters["Progress"].Exists(); }

		/// <summary>
		/// The progress of the export.
		/// </summary>
		public int Progress
		{
			// The value is stored as a signed 32-bit int without range checks.
			get { return Parameters["Progress"].AsNumeric32Bit(); }
			set { Parameters["Progress"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Initializes the media channels for a remote export.
	/// 
	/// Initializes the remote export and identifies the channel to be exported
	/// from the specified viewer.
	/// </summary>
	public class InitializeRemoteExport : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// InitializeRemoteExport(Viewer, Device)
		/// Initializes the media channels for a remote export.
		/// </summary>
		public InitializeRemoteExport(TPlcMediaChannelID Viewer, Guid Device)
			: base("InitializeRemoteExport")
		{
			// Viewer is stored through the media-channel accessors, and Device through the Guid
			// accessors.
			this.Viewer = Viewer;
			this.Device = Device;
		}

		/// <summary>
		/// InitializeRemoteExport()
		/// Initializes the media channels for a remote export.
		/// </summary>
		public InitializeRemoteExport() : base("InitializeRemoteExport") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public InitializeRemoteExport(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the Viewer parameter exist?
		/// </summary>
		public bool ViewerExists() { return Parameters["Viewer"].Exists(); }

		/// <summary>
		/// The viewer whose parameters should be exported.
		/// </summary>
		public TPlcMediaChannelID Viewer
		{
			// This uses the media-channel accessors rather than the numeric ones, so the value
			// keeps its TPlcMediaChannelID type.
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}

		/// <summary>
		/// Does the Device parameter exist?
		/// </summary>
		public bool DeviceExists() { return Parameters["Device"].Exists(); }

		/// <summary>
		/// The corresponding camera GUID.
		/// </summary>
		public Guid Device
		{
			// The camera Guid is stored as given.
			get { return Parameters["Device"].AsGuid(); }
			set { Parameters["Device"].SetAsGuid(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sets an export marker.
	/// 
	/// Active The specified export marker is set if the viewer channel
	/// of the action is connected to a camera for remote export.
	/// </summary>
	public class SetExportMarker : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// SetExportMarker(Viewer, Marker)
		/// Sets an export marker.
		/// </summary>
		public SetExportMarker(TPlcMediaChannelID Viewer, PlcExportMarker Marker)
			: base("SetExportMarker")
		{
			// Both values are written through the setters.
			this.Viewer = Viewer;
			this.Marker = Marker;
		}

		/// <summary>
		/// SetExportMarker()
		/// Sets an export marker.
		/// </summary>
		public SetExportMarker() : base("SetExportMarker") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public SetExportMarker(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the Viewer parameter exist?
		/// </summary>
		public bool ViewerExists() { return Parameters["Viewer"].Exists(); }

		/// <summary>
		/// The viewer channel of the camera from which the data
		/// was exported.
		/// </summary>
		public TPlcMediaChannelID Viewer
		{
			// The value keeps its TPlcMediaChannelID type through the media-channel accessors.
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}

		/// <summary>
		/// Does the Marker parameter exist?
		/// </summary>
		public bool MarkerExists() { return Parameters["Marker"].Exists(); }

		/// <summary>
		/// Determines which export marker the action SetExportMarker
		/// sets.
		/// </summary>
		public PlcExportMarker Marker
		{
			// The cast is unchecked, so an unknown marker is kept as a raw int.
			get { return (PlcExportMarker)Parameters["Marker"].AsEnum(); }
			// The flag tags the int as PlcExportMarker.
			set { Parameters["Marker"].SetAsEnum((int)value, ParameterFlag.EnumPlcExportMarker); }
		}

		#endregion
	}

	/// <summary>
	/// Starts a remote export.
	/// 
	/// Launches a remote export. If the passed ServerName is an empty
	/// string then use internal devices, otherwise use external gim interface
	/// (called only from RemoteExport.exe). Otherwise the specified export job will
	/// be started. Success or failed state of the export is forwarded to PLC.
	/// </summary>
	public class StartRemoteExport : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// StartRemoteExport(ExportID, Device, BackupFormat, Channel, SelectionBegin, SelectionEnd, JobID)
		/// Starts a remote export.
		/// </summary>
		public StartRemoteExport(Guid ExportID, Guid Device, PlcBackupFormat BackupFormat, TPlcMediaChannelID Channel, DateTimeOffset SelectionBegin, DateTimeOffset SelectionEnd, string JobID)
			: base("StartRemoteExport")
		{
			// The constructor assigns all seven parameters. Nothing here checks that
			// SelectionBegin precedes SelectionEnd.
			this.ExportID = ExportID;
			this.Device = Device;
			this.BackupFormat = BackupFormat;
			this.Channel = Channel;
			this.SelectionBegin = SelectionBegin;
			this.SelectionEnd = SelectionEnd;
			this.JobID = JobID;
		}

		/// <summary>
		/// StartRemoteExport()
		/// Starts a remote export.
		/// </summary>
		public StartRemoteExport() : base("StartRemoteExport") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public StartRemoteExport(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the ExportID parameter exist?
		/// </summary>
		public bool ExportIDExists() { return Parameters["ExportID"].Exists(); }

		/// <summary>
		/// The unique export ID.
		/// </summary>
		public Guid ExportID
		{
			// Later CancelExport, ExportFinished and ExportProgress actions refer back to this ID.
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}

		/// <summary>
		/// Does the Device parameter exist?
		/// </summary>
		public bool DeviceExists() { return Parameters["Device"].Exists(); }

		/// <summary>
		/// The corresponding camera GUID.
		/// </summary>
		public Guid Device
		{
			// The camera Guid is stored as given.
			get { return Parameters["Device"].AsGuid(); }
			set { Parameters["Device"].SetAsGuid(value); }
		}

		/// <summary>
		/// Does the BackupFormat parameter exist?
		/// </summary>
		public bool BackupFormatExists() { return Parameters["BackupFormat"].Exists(); }

		/// <summary>
		/// The backup format corresponding to the chosen device.
		/// </summary>
		public PlcBackupFormat BackupFormat
		{
			// The flag below must match PlcBackupFormat. The cast on read is unchecked.
			get { return (PlcBackupFormat)Parameters["BackupFormat"].AsEnum(); }
			// The flag tags the int as PlcBackupFormat.
			set { Parameters["BackupFormat"].SetAsEnum((int)value, ParameterFlag.EnumPlcBackupFormat); }
		}

		/// <summary>
		/// Does the Channel parameter exist?
		/// </summary>
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }

		/// <summary>
		/// The media channel ID.
		/// </summary>
		public TPlcMediaChannelID Channel
		{
			// The channel keeps its TPlcMediaChannelID type through the media-channel accessors.
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		/// <summary>
		/// Does the SelectionBegin parameter exist?
		/// </summary>
		public bool SelectionBeginExists() { return Parameters["SelectionBegin"].Exists(); }

		/// <summary>
		/// Date and time of the starting point of the media time area message
		/// that is to be transmitted to the remote export server.
		/// </summary>
		public DateTimeOffset SelectionBegin
		{
			// The start time keeps its offset, and no ordering against the end time is enforced
			// here.
			get { return Parameters["SelectionBegin"].AsDateTime(); }
			set { Parameters["SelectionBegin"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the SelectionEnd parameter exist?
		/// </summary>
		public bool SelectionEndExists() { return Parameters["SelectionEnd"].Exists(); }

		/// <summary>
		/// Date and time of the end point of the media time area message that
		/// is to be transmitted to the remote export server.
		/// </summary>
		public DateTimeOffset SelectionEnd
		{
			// The end time keeps its offset and is stored independently of the start time.
			get { return Parameters["SelectionEnd"].AsDateTime(); }
			set { Parameters["SelectionEnd"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Does the JobID parameter exist?
		/// </summary>
		public bool JobIDExists() { return Parameters["JobID"].Exists(); }

		/// <summary>
		/// The unique job ID received from the remote export server.
		/// </summary>
		public String JobID
		{
			// The job ID is a free string and may be empty; it is passed through unchanged.
			get { return Parameters["JobID"].AsString(); }
			set { Parameters["JobID"].SetAsString(value); }
		}

		#endregion
	}
}
