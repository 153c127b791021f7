/*
 * Holds the same five values as the failover notification args, taken from a
 * GCore_Action_IPCamFailoverRestore. These are the primary and secondary server strings, the
 * primary and secondary ElleviaMediaChannelID values, and a camera parameter string. Each is read
 * once from the action when the args are built.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IPCamFailoverRestoreEventArgs : System.EventArgs
	{
		string primaryServer;
		public string aPrimaryServer { get => primaryServer; set => primaryServer = value; } 
		string secondaryServer;
		public string aSecondaryServer { get => secondaryServer; set => secondaryServer = value; } 
		ElleviaMediaChannelID primaryChannel;
		public ElleviaMediaChannelID aPrimaryChannel { get => primaryChannel; set => primaryChannel = value; } 
		ElleviaMediaChannelID secondaryChannel;
		public ElleviaMediaChannelID aSecondaryChannel { get => secondaryChannel; set => secondaryChannel = value; } 
		string cameraParameters;
		public string aCameraParameters { get => cameraParameters; set => cameraParameters = value; }
		/// <summary>
		/// Nothing is validated here: null or empty strings pass through unchanged. A null
		/// initAction fails with NullReferenceException on the aPrimaryServer read.
		/// </summary>
		public GCore_Action_IPCamFailoverRestoreEventArgs(GCore_Action_IPCamFailoverRestore initAction)
		{
			this.aPrimaryServer = initAction.aPrimaryServer;
			this.aSecondaryServer = initAction.aSecondaryServer;
			this.aPrimaryChannel = initAction.aPrimaryChannel;
			this.aSecondaryChannel = initAction.aSecondaryChannel;
			this.aCameraParameters = initAction.aCameraParameters;
		}
		GCore_Action_IPCamFailoverRestoreEventArgs()
		{
		}
	}
}
