/*
 * Declares shared value sets and callback signatures. The [Flags] enums combine bit by bit and the
 * others are single choices. The export, setup and data delegates pass either a sender with event
 * args or a connection type with an untyped payload.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper;
using ImexNET;
using Common;
using GLib;
using System.Drawing.Imaging;
using GLibNET;
using GLibNET.Utils;
using System.Drawing.Drawing2D;
using System.Web;

using System.Security.Cryptography.X509Certificates;

namespace ImexNET
{
	/// <summary>
	/// Connection Type The Export-Event-DLL supports two types of connections:
	/// <para/>1. GCore connection with access to the Gems database via the TDBConn Class in GSC_Actions.dll
	/// <para/>2. GeViScope connection with access to the GeViScope database via the TCatConn Class in GA_Actions.dll
	/// </summary>
	public enum TConnectionType { Invalid, GCore, GeViScope };

	/// <summary>
	/// The connection arrives as object, so one handler signature can serve any connection class.
	/// </summary>
	public delegate void ConnectionStatusChangedHandler(object ConnectionObject, ConnectionStatus status);

	/// <summary>
	/// These bits combine, and Activ (32) is separate from the mode bits, so FilesOlderThan |
	/// ReserveFreeSpace | Activ is 37.
	/// </summary>
	[Flags]
	public enum CapacityAutoDeleteSettings
	{
		None = 0,
		FilesOlderThan = 1,
		UntilMaxSpace = 2,
		ReserveFreeSpace = 4,
		Activ = 32
	}

	[Flags]
	public enum CapacityWarningSettings
	{
		None = 0,
		FreeCapacityWarning = 1,
		TotalFileSizeWarning = 2,
		Activ = 32
	}

	public enum DataBaseStreamType { LIVE, PEEKLIVE, DATABASE, FULLEVENT };

	public enum ExportFileType { BMP, JPG };

	/// <summary>
	/// SinglePicture is 0, the value with no bits set, while None is bit 1. Test SinglePicture by
	/// equality, since HasFlag(SinglePicture) is true for every value.
	/// </summary>
	[Flags]
	public enum ExportSettings
	{
		SinglePicture = 0,
		None = 1,
		WithDelay = 2,
		Interval = 4,
		AfterEventStopped = 8
	}

	/// <summary>
	/// Now is 0 and sets no trigger bit; StartTime | StopTime gives 5.
	/// </summary>
	[Flags]
	public enum ExportTrigger
	{
		Now = 0,
		StartTime = 1,
		RetriggerTime = 2,
		StopTime = 4
	}

	public enum ImexDebugCategory { Error, Security, Warning, Information, Debugging };

	public enum ImexDebugLevel { Off, Base, Medium, High, Service };

	public enum ImexPlcEventNotificationType
	{
		plcenEventStarted = 0,
		plcenEventRetriggered = 1,
		plcenEventStopped = 2,
		plcenEventAdditionalData = 3,
		/// <summary>
		/// The largest int value, set apart from the sequential codes 0 to 3.
		/// </summary>
		plcenUnknown = 0x7FFFFFFF
	}

	[Flags]
	public enum InsertInfoText
	{
		None = 0,
		Date = 1,
		MediaChannel = 2,
		EventName = 4,
		EventData = 8
	}

	public enum InternetProtocol { Https, Http };

	public enum TextAlignmentHorizontal { LEFT, CENTER, RIGHT };

	public enum TextAlignmentVertical { TOP, MIDDLE, BOTTOM, BELOW };

	public delegate void OnImexExportEventImageEventHandler(object Sender, OnImexActionEventArgs Args);

	public delegate void OnImexExportImageFromDBEventHandler(object Sender, OnImexActionEventArgs Args);

	public delegate void OnImexExportImageFromLiveStreamEventHandler(object Sender, OnImexActionEventArgs Args);

	public delegate void OnNewEventDataEventHandler(TConnectionType ConnectionType, object EventData);

	public delegate void OnSetupChangedEventHandler(object Sender, OnSetupChangedEventArgs Args);

	public delegate void OnSubscribeActionsEventHandler(TConnectionType ConnectionType, object PLC);

}
