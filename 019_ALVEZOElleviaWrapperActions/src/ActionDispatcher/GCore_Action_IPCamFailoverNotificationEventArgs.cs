/*
 * Copies the two server names, the two ElleviaMediaChannelID values and the camera parameter
 * string of a GCore_Action_IPCamFailoverNotification into an EventArgs. The constructor takes the
 * values once, in field order. Each property has a public setter, so the args can differ from the
 * action afterwards.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IPCamFailoverNotificationEventArgs : System.EventArgs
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
		/// A null initAction throws NullReferenceException at the first read, before any field is
		/// set. Null or empty strings on the action are copied as they are, without checks.
		/// </summary>
		public GCore_Action_IPCamFailoverNotificationEventArgs(GCore_Action_IPCamFailoverNotification initAction)
		{
			this.aPrimaryServer = initAction.aPrimaryServer;
			this.aSecondaryServer = initAction.aSecondaryServer;
			this.aPrimaryChannel = initAction.aPrimaryChannel;
			this.aSecondaryChannel = initAction.aSecondaryChannel;
			this.aCameraParameters = initAction.aCameraParameters;
		}
		GCore_Action_IPCamFailoverNotificationEventArgs()
		{
		}
	}
}
