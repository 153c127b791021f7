/*
 * Copies a viewer ElleviaMediaChannelID and a device Guid from a
 * GCore_Action_InitializeRemoteExport into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_InitializeRemoteExportEventArgs : System.EventArgs
	{
		ElleviaMediaChannelID viewer;
		public ElleviaMediaChannelID aViewer { get => viewer; set => viewer = value; } 
		Guid device;
		public Guid aDevice { get => device; set => device = value; }
		public GCore_Action_InitializeRemoteExportEventArgs(GCore_Action_InitializeRemoteExport initAction)
		{
			this.aViewer = initAction.aViewer;
			// Guid is a struct, so the value is copied, and later changes to the action's aDevice
			// do not reach these args.
			Guid _aDevice_ = initAction.aDevice;
			this.aDevice = _aDevice_;
		}
		GCore_Action_InitializeRemoteExportEventArgs()
		{
		}
	}
}
