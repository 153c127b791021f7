/*
 * Works like the database export args without the picture time. It copies the channel, destination
 * and file path of a GCore_Action_ImexExportImageFromLiveStream into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ImexExportImageFromLiveStreamEventArgs : System.EventArgs
	{
		ElleviaMediaChannelID channel;
		public ElleviaMediaChannelID aChannel { get => channel; set => channel = value; } 
		ElleviaResourceID destination;
		public ElleviaResourceID aDestination { get => destination; set => destination = value; }
		string filePath;
		public string aFilePath { get => filePath; set => filePath = value; }
		/// <summary>
		/// Each value is read once, so reassigning it on the action afterwards leaves these args
		/// unchanged. A null initAction throws NullReferenceException.
		/// </summary>
		public GCore_Action_ImexExportImageFromLiveStreamEventArgs(GCore_Action_ImexExportImageFromLiveStream initAction)
		{
			this.aChannel = initAction.aChannel;
			this.aDestination = initAction.aDestination;
			this.aFilePath = initAction.aFilePath;
		}
		GCore_Action_ImexExportImageFromLiveStreamEventArgs()
		{
		}
	}
}
