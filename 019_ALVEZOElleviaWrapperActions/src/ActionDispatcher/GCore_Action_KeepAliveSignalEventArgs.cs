/*
 * Copies a device type, an address string and a connection flag from a
 * GCore_Action_KeepAliveSignal into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_KeepAliveSignalEventArgs : System.EventArgs
	{
		ElleviaKeepAliveDeviceType type;
		public ElleviaKeepAliveDeviceType aType { get => type; set => type = value; }
		string address;
		public string aAddress { get => address; set => address = value; } 
		bool connectionAlive;
		/// <summary>
		/// The MarshalAs U1 attributes make the accessors pass the bool as a single byte when
		/// called through unmanaged interop. In purely managed calls they change nothing.
		/// </summary>
		public bool aConnectionAlive { [return: MarshalAs(UnmanagedType.U1)] get => connectionAlive; [param: MarshalAs(UnmanagedType.U1)] set => connectionAlive = value; } 
		/// <summary>
		/// Reads the three values once, in field order. The address is copied without checks, and a
		/// null initAction throws NullReferenceException.
		/// </summary>
		public GCore_Action_KeepAliveSignalEventArgs(GCore_Action_KeepAliveSignal initAction)
		{
			this.aType = initAction.aType;
			this.aAddress = initAction.aAddress;
			this.aConnectionAlive = initAction.aConnectionAlive;
		}
		GCore_Action_KeepAliveSignalEventArgs()
		{
		}
	}
}
