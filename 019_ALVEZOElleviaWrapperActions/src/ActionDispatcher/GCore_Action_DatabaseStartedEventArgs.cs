using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DatabaseStarted.
	/// </summary>
	public class GCore_Action_DatabaseStartedEventArgs : EventArgs
	{
		/// <summary>
		/// Either ok, whats loaded, or an error, signaling the seriousness of any issues that occur while opening/loading these system resources
		/// </summary>
		ElleviaPlcDatabaseStatus _aStatus;
		/// <summary>
		/// Units are not stated for this total size, so do not assume megabytes without checking
		/// the sender.
		/// </summary>
		long _aTotalSize;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DatabaseStartedEventArgs (GCore_Action_DatabaseStarted initAction) {
			// The status and the size are copied unchanged. A non-ok status may still come with a
			// size.
			aStatus = initAction.aStatus;
			aTotalSize = initAction.aTotalSize;
		}

		/// <summary>
		/// This private parameterless constructor leaves aTotalSize at 0.
		/// </summary>
		GCore_Action_DatabaseStartedEventArgs()
		{
		}

		/// <summary>
		/// Either ok, whats loaded, or an error, signaling the seriousness of any issues that occur while opening/loading these system resources
		/// </summary>
		public ElleviaPlcDatabaseStatus aStatus
		{
			get { return _aStatus; }
			set { _aStatus = value; }
		}

		public long aTotalSize
		{
			get { return _aTotalSize; }
			set { _aTotalSize = value; }
		}

	}
}
