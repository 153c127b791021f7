using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DatabaseReadOnlyModeChanged.
	/// </summary>
	public class GCore_Action_DatabaseReadOnlyModeChangedEventArgs : EventArgs
	{
		/// <summary>
		/// A multi-server installation may have one server per ring. To associate this event with a specific server, look up the server GUID in your resource tree
		/// </summary>
		Guid _aServerGuid;
		/// <summary>
		/// Select the correct database ring GUID under the server specified in aServerGuid to process this event
		/// </summary>
		Guid _aDatabaseGuid;
		/// <summary>
		/// If TRUE, the ring is full and further data contains the latest frames recorded before the database became full. Delete previous search results and delete previous recordings to free up some space, then exit and restart the application to resume normal operation. If FALSE, server has returned to normal operation
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aReadOnlyModeActive;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DatabaseReadOnlyModeChangedEventArgs (GCore_Action_DatabaseReadOnlyModeChanged initAction) {
			// Both GUIDs are needed to find the affected ring, because the database GUID is looked
			// up under the server given by aServerGuid.
			aServerGuid = initAction.aServerGuid;
			aDatabaseGuid = initAction.aDatabaseGuid;
			aReadOnlyModeActive = initAction.aReadOnlyModeActive;
		}

		/// <summary>
		/// This private parameterless constructor leaves both GUIDs at Guid.Empty and the flag
		/// false.
		/// </summary>
		GCore_Action_DatabaseReadOnlyModeChangedEventArgs()
		{
		}

		/// <summary>
		/// A multi-server installation may have one server per ring. To associate this event with a specific server, look up the server GUID in your resource tree
		/// </summary>
		public Guid aServerGuid
		{
			get { return _aServerGuid; }
			set { _aServerGuid = value; }
		}

		/// <summary>
		/// Select the correct database ring GUID under the server specified in aServerGuid to process this event
		/// </summary>
		public Guid aDatabaseGuid
		{
			get { return _aDatabaseGuid; }
			set { _aDatabaseGuid = value; }
		}

		/// <summary>
		/// If TRUE, the ring is full and further data contains the latest frames recorded before the database became full. Delete previous search results and delete previous recordings to free up some space, then exit and restart the application to resume normal operation. If FALSE, server has returned to normal operation
		/// </summary>
		public Boolean aReadOnlyModeActive
		{
			// The U1 marshalling keeps this bool one byte wide, matching the field attribute for
			// native interop. Removing it would change the size of the marshalled bool.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aReadOnlyModeActive; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aReadOnlyModeActive = value; }
		}

	}
}
